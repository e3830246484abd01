using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneShareOriginalCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
