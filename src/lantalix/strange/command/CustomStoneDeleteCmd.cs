using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CustomStoneDeleteCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
