using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseProductSearchCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
