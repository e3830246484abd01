using com.fenmelix.UI;
using com.fenmelix.network;
using lantalix.strange.buy;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Asks the server to open an order and opens the payment page for it; a payment the wallet
    /// reports done is confirmed through SureBuySignal2Cmd.
    /// </summary>
    public abstract class BuyOrderCmd : Command
    {
        [Inject]
        public SureBuySignal2Cmd sureBuySignal { get; set; }

        protected void RequestOrder(IService service, object request)
        {
            Retain();
            service.Request<BuyOrderResponse>(request, OnOrder);
        }

        private void OnOrder(BuyOrderResponse res)
        {
            if (res.IsSuccess && res.data != null)
            {
                BuyModel.Instance.Order = res.data;
                ZhiFuView view = (ZhiFuView)ViewManager.Instance.Open(new ZhiFuViewUI(res.data));
                view.order_type = res.data.order_type;
                view.order_no = res.data.order_no;
                view._entureAction = (type, no) => sureBuySignal.Dispatch(new SureBuyPara { order_type = type, order_no = no });
            }
            else
            {
                TipsBox.CreateTip(res.msg, 2);
            }
            Release();
        }
    }
}
