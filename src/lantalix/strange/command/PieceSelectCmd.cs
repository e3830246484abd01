/*
 * Makes the piece with the injected id the selected one; if no id matches, the selection becomes
 * null.
 */
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class PieceSelectCmd : Command
    {
        [Inject]
        public string pieceId { get; set; }

        public override void Execute()
        {
            PaveModel.Instance.piece = PaveModel.Instance.pieces.Find(p => p.id == pieceId);
        }
    }
}
