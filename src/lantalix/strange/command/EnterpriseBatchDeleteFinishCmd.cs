using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseBatchDeleteFinishCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
