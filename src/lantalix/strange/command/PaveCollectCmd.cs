using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PaveCollectCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
