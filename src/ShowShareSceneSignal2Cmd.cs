/*
 * Strange signal delivering a List of TSceneShareCase records to listeners.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShowShareSceneSignal2Cmd:Signal<List<TSceneShareCase>>
    {
    }
}
