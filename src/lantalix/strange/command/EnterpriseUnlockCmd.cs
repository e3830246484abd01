using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseUnlockCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
