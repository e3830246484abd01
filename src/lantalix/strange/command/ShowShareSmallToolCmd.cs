using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShowShareSmallToolCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
