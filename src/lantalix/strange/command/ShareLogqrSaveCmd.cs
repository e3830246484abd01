using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShareLogqrSaveCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
