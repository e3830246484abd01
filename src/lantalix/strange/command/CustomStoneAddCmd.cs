using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CustomStoneAddCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
