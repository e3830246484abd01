using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseProductDownloadCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
