using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class NativeStoneAddCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
