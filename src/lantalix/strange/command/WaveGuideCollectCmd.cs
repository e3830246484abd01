using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class WaveGuideCollectCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
