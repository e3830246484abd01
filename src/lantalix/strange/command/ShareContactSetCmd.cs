using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShareContactSetCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
