using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class RecommendAdCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
