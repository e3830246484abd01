using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CustomStoneUploadCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
