using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CustomStoneDownloadCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
