/*
 * Strange signal that hands one TCustomizeProduct to every listener added to it when dispatched.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class AddCustomizeProductSignal : Signal<TCustomizeProduct>
    {
        /* AddCustomizeProductSignal
         * - 用于铺贴模块创建定制单品时触发
         */
    }
}
