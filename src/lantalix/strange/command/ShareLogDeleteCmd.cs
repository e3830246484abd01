using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShareLogDeleteCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
