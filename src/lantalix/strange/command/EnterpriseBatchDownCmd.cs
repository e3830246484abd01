using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseBatchDownCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
