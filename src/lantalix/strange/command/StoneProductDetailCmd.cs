using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneProductDetailCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
