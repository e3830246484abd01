/*
 * Applies one rotate or flip step to the selected piece, then sends the view a texture sized for
 * the new orientation, a centred sprite over it and the piece's index.
 */
using com.fenmelix.util;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.command
{
    public class PieceProcessCmd : Command
    {
        [Inject]
        public TextrueProcessType type { get; set; }

        [Inject]
        public ProcessViewRefreshSignal refreshSignal { get; set; }

        public override void Execute()
        {
            PaveModel model = PaveModel.Instance;
            PieceData piece = model.piece;
            // With no piece selected nothing changes and no signal fires.
            if (piece == null)
            {
                return;
            }
            // Rotate adds 90 degrees wrapped at 360, so 270 becomes 0; the XORs toggle a flip only
            // for the matching type, so a second flip undoes it.
            piece.rotation = (piece.rotation + (type == TextrueProcessType.Rotate ? 90 : 0)) % 360;
            piece.flipX ^= type == TextrueProcessType.FlipHorizontal;
            piece.flipY ^= type == TextrueProcessType.FlipVertical;
            Texture2D src = model.pieceTexture;
            // At 90 or 270 degrees width and height swap: a 200×100 source gives a 100×200
            // texture.
            Texture2D tex = piece.rotation % 180 == 0 ? new Texture2D(src.width, src.height) : new Texture2D(src.height, src.width);
            tex.Apply();
            refreshSignal.Dispatch(tex, Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f)), model.pieces.IndexOf(piece));
        }
    }
}
