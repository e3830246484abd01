/*
 * Strange signal that passes one TCustomizeProduct, the same payload as AddCustomizeProductSignal.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class Save2CustomizeSignal2Cmd : Signal<TCustomizeProduct>
    {
        /* Save2CustomizeSignal
         * - 用于铺贴模块创建定制单品时触发
         */
    }
}
