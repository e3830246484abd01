using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class LoginByWxCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
