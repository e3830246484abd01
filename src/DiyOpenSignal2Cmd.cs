/*
 * Parameterless Strange signal that declares no members beyond the base class.
 */
using strange.extensions.signal.impl;
using lantalix.strange.diy;

namespace lantalix.strange.common
{
    public class DiyOpenSignal2Cmd:Signal
    {
        /* DiySignal
         * - diy模式下的对象操作模式
         */
    }
}
