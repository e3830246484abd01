using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class UserPowerCheckCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
