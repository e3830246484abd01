using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneBuyCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
