using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneShareSavedCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
