using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneBatchDownCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
