/*
 * Strange signal that passes one InvitedInfoResponse object to each listener when dispatched.
 */
using com.fenmelix.dm;
using lantalix.strange.home.mine;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class InvitedsMemberSignal2UI:Signal<InvitedInfoResponse>
    {
        /* InvitedsMemberSignal
         * - 我的会员界面数据
         */
    }
}
