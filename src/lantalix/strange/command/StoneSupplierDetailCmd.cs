using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneSupplierDetailCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
