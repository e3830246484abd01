/*
 * Two-argument Strange signal: listeners receive a List of SceneProduct items and then a
 * GridViewLayoutType value on each Dispatch.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.util;
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneProducListRefreshViewSignal : Signal<List<SceneProduct>,GridViewLayoutType>
    {
        /* SingleProductListRefreshViewSignal
         * - 各个铺贴模式下，用于change 面板上的单品列表
         */
    }
}
