using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseDetailCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
