using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CancellationCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
