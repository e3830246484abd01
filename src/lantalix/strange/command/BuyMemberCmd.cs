using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class BuyMemberCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
