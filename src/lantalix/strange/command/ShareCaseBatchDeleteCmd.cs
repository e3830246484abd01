using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShareCaseBatchDeleteCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
