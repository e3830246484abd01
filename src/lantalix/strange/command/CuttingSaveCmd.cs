/*
 * Cuts a rectangle out of a paved product to make a new custom product. The rectangle is in the
 * product's own width and height units and must lie wholly inside the product, and the product
 * must have a texture. The new texture's size comes from scaling the rectangle to the texture's
 * pixels. The new product goes to the select signal in scene form, and then to the add signal.
 */
using Common.Log;
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.command
{
    public class CuttingSaveCmd : Command
    {
        [Inject]
        public CutPara para { get; set; }

        [Inject]
        public CutProductSelectSignal selectSignal { get; set; }

        [Inject]
        public AddCustomizeProductSignal addSignal { get; set; }

        public override void Execute()
        {
            SceneProduct p = PaveModel.Instance.Product(para.productId);
            Texture2D tex = p == null ? null : PaveModel.Texture(p);
            Rect r = para.rect;
            // Any failed check logs and returns without dispatching anything. Whenever tex is
            // non-null, p is non-null too, so the width and height reads are reached only with a
            // product.
            if (tex == null || r.width <= 0 || r.height <= 0 || r.xMin < 0 || r.yMin < 0 || r.xMax > p.width || r.yMax > p.height)
            {
                Log.Error("cut refused: no picture of " + para.productId + " or the region is not inside it");
                return;
            }
            // Example: a product 600 wide, a 1200-pixel texture and a rectangle 300 wide give a
            // cut 600 pixels wide.
            Texture2D cut = new Texture2D(Mathf.RoundToInt(r.width * tex.width / p.width), Mathf.RoundToInt(r.height * tex.height / p.height));
            TCustomizeProduct product = PaveModel.Instance.AddCustom(para.name, para.categoryId, cut, r.width, r.height);
            selectSignal.Dispatch(PaveModel.ToScene(product), cut);
            addSignal.Dispatch(product);
        }
    }
}
