/*
 * Strange signal carrying a single bool argument to all of its listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PaveProcessDoneSignal : Signal<bool>
    {
        /* PaveProcessDoneSignal
         * - 排版计算是否完毕，用于做UI面板的show和hide操作，已经3D场景的隐藏或者显示
         */
    }
}
