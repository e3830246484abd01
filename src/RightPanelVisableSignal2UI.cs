/*
 * Strange signal carrying a single bool argument to its listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class RightPanelVisableSignal2UI : Signal<bool>
    {
        /* RightPanelVisableSignal
         * - 不同模块显示之前的问题
         */
    }
}
