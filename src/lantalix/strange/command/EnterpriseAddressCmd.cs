using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseAddressCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
