using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class LoginBySmsCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
