using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneCustomEmptyAdCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
