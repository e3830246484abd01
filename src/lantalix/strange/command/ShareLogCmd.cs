using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShareLogCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
