using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneProductSelectedCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
