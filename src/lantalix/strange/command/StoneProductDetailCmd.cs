using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Opens the product's detail, the landscape one for a landscape product; the product becomes
    /// the current one.
    /// </summary>
    public class StoneProductDetailCmd : Command
    {
        [Inject]
        public TProduct product { get; set; }

        public override void Execute()
        {
            StoneModel.Instance.CurrentProduct = product;
            if (product.is_landscape)
            {
                ViewManager.Instance.Open(new StoneLandscapeDetailViewUI(product));
            }
            else
            {
                ViewManager.Instance.Open(new StoneProductDetailViewUI(product));
            }
        }
    }
}
