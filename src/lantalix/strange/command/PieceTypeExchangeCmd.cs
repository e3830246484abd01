using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PieceTypeExchangeCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
