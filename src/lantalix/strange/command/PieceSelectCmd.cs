using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PieceSelectCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
