/*
 * Strange signal handing a List of TSceneShareCase records to listeners.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShareCaseBatchDeleteSignal2Cmd :Signal<List<TSceneShareCase>>
    {
    }
}
