/*
 * Strange signal carrying a single TScene record to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneShareOriginalSignal2Cmd : Signal<TScene>
    {
    }
}
