using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CheckSceneNeedBuyCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
