using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseUnlockShowCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
