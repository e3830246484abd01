using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class AllDownloadCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
