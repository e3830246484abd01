using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseDownloadFinishCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
