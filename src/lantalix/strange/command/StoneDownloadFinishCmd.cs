using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneDownloadFinishCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
