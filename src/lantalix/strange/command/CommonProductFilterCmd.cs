using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CommonProductFilterCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
