using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SavePiecesProductCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
