using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class WaveGuideApplyCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
