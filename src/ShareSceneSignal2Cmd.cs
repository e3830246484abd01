/*
 * Declares two signals with two arguments each: a TSceneShareCase list with ShareSceneSubmitData,
 * and a TShare with a Contact.
 */
using System.Collections.Generic;
using strange.extensions.signal.impl;
using lantalix.strange.home;
using lantalix.strange.home.mine;
using com.fenmelix.dm;
using lantalix.strange.model;

namespace lantalix.strange.common
{
    public class RequestShareSceneSignal2Cmd : Signal<List<TSceneShareCase>, ShareSceneSubmitData>
    {
    }

    public class RequestShareSceneSignal2UI : Signal<TShare, Contact>
    {
    }
}
