using com.fenmelix.UI;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    /// <summary>
    /// Opens the contact of the supplier of the product on show.
    /// </summary>
    public class StoneOrderContactCmd : Command
    {
        public override void Execute()
        {
            string supplier = StoneModel.Instance.CurrentProduct.supplier_id;
            ViewManager.Instance.Open(new StoneOrderContactViewUI(BaseDataModel.Instance.Data.third_product_supplier.Find(s => s.id == supplier)));
        }
    }
}
