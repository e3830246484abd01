using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CommonProductSearchCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
