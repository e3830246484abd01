using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneRecodCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
