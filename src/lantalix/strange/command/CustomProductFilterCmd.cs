using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CustomProductFilterCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
