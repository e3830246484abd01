/*
 * Strange signal passing one TProduct record to listeners on Dispatch.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseProductDetailSignal2Cmd : Signal<TProduct>
    {
    }
}
