/*
 * Starts an order on the buy-member service through BuyOrderCmd's RequestOrder, with no payload.
 */
using com.fenmelix.network;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class BuyMemberCmd : BuyOrderCmd
    {
        [Inject("buy member")]
        public IService buyMemberService { get; set; }

        public override void Execute()
        {
            RequestOrder(buyMemberService, null);
        }
    }
}
