using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class RequestShareSmallToolCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
