using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneBatchDeleteCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
