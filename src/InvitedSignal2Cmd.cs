/*
 * Parameterless Strange signal with no members beyond the base class.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class InvitedSignal2Cmd : Signal
    {
        /* InvitedSignal
         * - 请求我的会员界面数据
         */
    }
}
