using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneDownloadFinishCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
