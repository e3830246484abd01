using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class LogoutOtherCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
