/*
 * Strange signal passing one TProduct record to listeners on Dispatch.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShareProductSignal2Cmd : Signal<TProduct>
    {
    }
}
