using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneCollectionCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
