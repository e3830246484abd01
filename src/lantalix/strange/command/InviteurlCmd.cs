using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class InviteurlCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
