using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneCustomPhoneCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
