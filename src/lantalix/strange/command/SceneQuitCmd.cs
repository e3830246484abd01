using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneQuitCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
