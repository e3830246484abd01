using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneOrderSelfCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
