/*
 * Strange signal delivering a List of TCustomizeProduct records to listeners when dispatched.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneAddSignal2Cmd : Signal<List<TCustomizeProduct>>
    {
    }
}
