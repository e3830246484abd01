/*
 * Parameterless Strange signal; dispatching it supplies listeners with no data.
 */
using strange.extensions.signal.impl;
using lantalix.strange.diy;

namespace lantalix.strange.common
{
    public class DiyCaseQuitSignal2Cmd : Signal
    {
        /* DiyCaseQuitSingal
         * - DIY 案例退出
         */
    }
}
