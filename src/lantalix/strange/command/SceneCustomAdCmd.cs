using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneCustomAdCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
