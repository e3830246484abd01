/*
 * Parameterless Strange signal; dispatching it passes listeners no data.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class InvitedResSignal2Cmd : Signal
    {
        /* InvitedResSignal
         * - 请求我的会员界面数据
         */
    }
}
