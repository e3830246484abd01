/*
 * Toggles a product's collected state on the server and mirrors the answer in
 * StoneModel.Collected. The product's enterprise_id picks both the service and the signal, and the
 * state in the answer, not in the request, decides whether the id is added or removed.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using strange.extensions.signal.impl;

namespace lantalix.strange.command
{
    /// <summary>
    /// Collects or uncollects a product for a registered user; an enterprise's product goes through
    /// the enterprise service and answers on the enterprise signal.
    /// </summary>
    public class StoneCollectCommand : Command
    {
        [Inject]
        public StoneCollectRequestData request { get; set; }

        [Inject("stone product collect")]
        public IService stoneCollectService { get; set; }

        [Inject("enterprise product collect")]
        public IService enterpriseCollectService { get; set; }

        [Inject]
        public StoneCollectSignal2UI stoneCollectSignal { get; set; }

        [Inject]
        public EnterpriseCollectSignal2UI enterpriseCollectSignal { get; set; }

        public override void Execute()
        {
            // When CheckPower fails the command ends here, with no request and no signal.
            if (!UserModel.Instance.CheckPower(EPowerType.Register, ELoginMessage.Normal))
            {
                return;
            }
            TProduct product = StoneModel.FindProduct(request.productId);
            // A product not found locally, or one with an empty enterprise_id, goes through the
            // stone service.
            bool enterprise = product != null && !string.IsNullOrEmpty(product.enterprise_id);
            Signal<string, int> signal = enterprise ? (Signal<string, int>)enterpriseCollectSignal : stoneCollectSignal;
            Retain();
            (enterprise ? enterpriseCollectService : stoneCollectService).Request<DataResponse<StoneCollectRequestData>>(request, res =>
            {
                if (res.IsSuccess)
                {
                    // State 1 adds the id; any other state removes it.
                    if (res.data.state == 1)
                    {
                        StoneModel.Instance.Collected.Add(res.data.productId);
                    }
                    else
                    {
                        StoneModel.Instance.Collected.Remove(res.data.productId);
                    }
                    signal.Dispatch(res.data.productId, res.data.state);
                }
                // Release runs on failure as well, though then neither the model nor the views
                // hear of it.
                Release();
            });
        }
    }
}
