using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneOrderListCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
