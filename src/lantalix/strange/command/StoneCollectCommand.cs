using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneCollectCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
