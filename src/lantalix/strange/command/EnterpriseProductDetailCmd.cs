/*
 * Makes the product current in StoneModel before its detail view opens, so
 * StoneModel.CurrentProduct already names it when the view is built.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class EnterpriseProductDetailCmd : Command
    {
        [Inject]
        public TProduct product { get; set; }

        public override void Execute()
        {
            StoneModel.Instance.CurrentProduct = product;
            ViewManager.Instance.Open(new EnterpriseProductDetailViewUI(product));
        }
    }
}
