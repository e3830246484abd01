using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CustomProductSearchCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
