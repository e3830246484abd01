using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShareSceneCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
