using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class BuySceneCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
