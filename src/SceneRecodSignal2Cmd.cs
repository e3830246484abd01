/*
 * Strange signal passing a single TScene record to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneRecodSignal2Cmd : Signal<TScene>
    {
    }
}
