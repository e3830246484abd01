using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class LoginByPasswordCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
