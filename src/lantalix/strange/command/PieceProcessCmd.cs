using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PieceProcessCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
