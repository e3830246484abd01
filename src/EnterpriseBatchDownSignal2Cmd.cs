/*
 * Same payload as EnterpriseBatchDeleteSignal2Cmd: one List of TProduct records.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseBatchDownSignal2Cmd : Signal<List<TProduct>>
    {
    }
}
