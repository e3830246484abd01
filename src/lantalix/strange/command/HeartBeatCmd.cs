using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class HeartBeatCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
