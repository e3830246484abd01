/*
 * Strange signal that passes a CadSenderRequestData object to each listener when dispatched; it
 * adds no members.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CadSenderSignal2Cmd : Signal<CadSenderRequestData>
    {
        /* SingleCadSenderSignal
         * - 主要用于铺贴各种模式下的效果计算完毕之后，向下一个命令传递状态值
         */
    }
}
