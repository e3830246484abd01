using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneBatchDeleteFinishCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
