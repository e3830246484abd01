/*
 * Strange signal that hands one SceneProduct to each listener when it is dispatched.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneProductSelectedSignal2Cmd : Signal<SceneProduct>
    {
        /* SceneProductSelectedSignal
         * - 主要用于各个铺贴模式下的选中单品之后，做通知使用
         */
    }
}
