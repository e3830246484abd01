using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneBatchDeleteFinishCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
