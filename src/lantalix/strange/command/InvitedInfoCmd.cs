using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class InvitedInfoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
