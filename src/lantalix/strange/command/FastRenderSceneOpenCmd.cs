using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class FastRenderSceneOpenCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
