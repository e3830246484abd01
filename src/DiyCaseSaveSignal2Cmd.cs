/*
 * Strange signal carrying one string argument to its listeners on each Dispatch.
 */
using strange.extensions.signal.impl;
using lantalix.strange.diy;

namespace lantalix.strange.common
{
    public class DiyCaseSaveSignal2Cmd:Signal<string>
    {
        /* DiyCaseSaveSignal2Cmd
         * - DIY 案例保存
         */
    }
}
