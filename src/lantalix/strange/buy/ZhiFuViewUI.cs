using com.fenmelix.UI;

namespace lantalix.strange.buy
{
    /// <summary>
    /// The payment page for an order (BuyOrderResponse.OrderData).
    /// </summary>
    public class ZhiFuViewUI : BaseUI
    {
        public ZhiFuViewUI(BuyOrderResponse.OrderData order)
            : base(UIType.ZhiFuView, UIPriority.Eleven, order)
        {
        }
    }
}
