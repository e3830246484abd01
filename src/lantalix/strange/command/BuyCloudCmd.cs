using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class BuyCloudCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
