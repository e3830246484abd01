/*
 * Strange signal that hands a List of ProcessProduct items to each listener whenever it is
 * dispatched.
 */
using System.Collections.Generic;
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PaveListRefreshViewSignal : Signal<List<ProcessProduct>>
    {
        /* PaveRefreshViewSignal
         * - 用于刷新排版面板中的视图
         */
    }
}
