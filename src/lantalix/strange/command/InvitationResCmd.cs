using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class InvitationResCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
