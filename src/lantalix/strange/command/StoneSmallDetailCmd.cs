using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneSmallDetailCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
