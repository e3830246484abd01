/*
 * Starts an order on the buy-cloud service through BuyOrderCmd's RequestOrder, sending no payload.
 */
using com.fenmelix.network;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class BuyCloudCmd : BuyOrderCmd
    {
        [Inject("buy cloud")]
        public IService buyCloudService { get; set; }

        public override void Execute()
        {
            RequestOrder(buyCloudService, null);
        }
    }
}
