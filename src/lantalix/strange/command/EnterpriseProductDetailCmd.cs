using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseProductDetailCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
