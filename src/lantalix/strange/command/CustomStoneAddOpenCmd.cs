using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CustomStoneAddOpenCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
