/*
 * Takes a product's picture as the source to cut and rebuilds the piece list for the chosen split.
 */
using System.Linq;
using Common.Log;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.command
{
    public class PieceTypeExchangeCmd : Command
    {
        [Inject]
        public PieceType type { get; set; }

        [Inject]
        public SceneProduct product { get; set; }

        [Inject]
        public PieceProductImportSiganl importSignal { get; set; }

        public override void Execute()
        {
            PaveModel model = PaveModel.Instance;
            Texture2D tex = PaveModel.Texture(product);
            // Without a picture the model is left unchanged and no import signal fires.
            if (tex == null)
            {
                Log.Error("no picture of " + product.id);
                return;
            }
            model.pieceProduct = product;
            model.pieceTexture = tex;
            // Whole gives one piece, Half two, any other type four; their ids are "0", "1" and so
            // on, in order.
            model.pieces = Enumerable.Range(0, type == PieceType.Whole ? 1 : type == PieceType.Half ? 2 : 4).Select(i => new PieceData { id = i.ToString() }).ToList();
            // The old selection is cleared because its piece is not in the new list.
            model.piece = null;
            importSignal.Dispatch(product, tex);
        }
    }
}
