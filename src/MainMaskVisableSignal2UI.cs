/*
 * Strange signal carrying a single bool argument to its listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class MainMaskVisableSignal2UI : Signal<bool>
    {
        /* MainMaskVisableSignal
         * - 用于控制主遮罩的可视区域，降低显示对象
         */
    }
}
