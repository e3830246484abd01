using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class DownloadCenterCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
