using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneBatchDeleteCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
