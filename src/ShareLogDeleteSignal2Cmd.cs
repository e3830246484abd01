/*
 * Strange signal carrying one TShare record to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShareLogDeleteSignal2Cmd:Signal<TShare>
    {
    }
}
