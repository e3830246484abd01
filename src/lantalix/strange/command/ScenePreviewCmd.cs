using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ScenePreviewCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
