using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseBatchDeleteCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
