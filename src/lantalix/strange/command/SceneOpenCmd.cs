using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneOpenCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
