using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ChangePassword2Cmd : Command
    {
        public override void Execute()
        {
        }
    }
}
