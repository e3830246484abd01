/*
 * Asks "sure buy member" for the state after payment and dispatches one integer to the views on
 * every outcome.
 */
using com.fenmelix.network;
using lantalix.strange.buy;
using lantalix.strange.common;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Member state after payment: 1 when the user's membership order is paid, else 0.
    /// </summary>
    public class SureBuyMemberCmd : Command
    {
        [Inject("sure buy member")]
        public IService sureBuyMemberService { get; set; }

        [Inject]
        public SureBuyMemberSignal2UI sureBuyMemberSignal { get; set; }

        public override void Execute()
        {
            Retain();
            sureBuyMemberService.Request<BuyStateResponse>(null, res =>
            {
                // A failed request or null data reports 0, exactly as an unpaid state does.
                sureBuyMemberSignal.Dispatch(res.IsSuccess && res.data != null ? res.data.state : 0);
                Release();
            });
        }
    }
}
