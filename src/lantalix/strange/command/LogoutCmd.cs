using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class LogoutCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
