/*
 * Builds a customized product from the current pieces with the given name and category and
 * announces it through the same signal Save2CustomizeCmd uses.
 */
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SavePiecesProductCmd : Command
    {
        [Inject]
        public SavePiecesPara para { get; set; }

        [Inject]
        public AddCustomizeProductSignal addSignal { get; set; }

        public override void Execute()
        {
            TCustomizeProduct product = PaveModel.Instance.SavePieces(para.name, para.categoryId);
            // On a null result no signal fires.
            if (product != null)
            {
                addSignal.Dispatch(product);
            }
        }
    }
}
