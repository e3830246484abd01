/*
 * Strange signal that passes one ViewMode value to each listener when dispatched; it adds no
 * members beyond the base Signal.
 */
using com.fenmelix.component;
using strange.extensions.command.impl;
using strange.extensions.mediation.impl;
using strange.extensions.injector.api;
using strange.extensions.signal.impl;
using lantalix.strange.diy;

namespace lantalix.strange.common
{
    public class ViewSwitchSignal2Cmd:Signal<ViewMode>
    {
        /* ViewSwitchSignal2Cmd
         * - 视图切换
         */
    }
}
