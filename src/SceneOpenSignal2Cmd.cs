/*
 * Strange signal passing one TScene record to listeners when dispatched.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneOpenSignal2Cmd : Signal<TScene>
    {
    }
}
