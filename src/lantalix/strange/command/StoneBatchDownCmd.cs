using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneBatchDownCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
