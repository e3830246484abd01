/*
 * Strange signal with one TScene payload, like SceneShareOriginalSignal2Cmd.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneShareSavedSignal2Cmd : Signal<TScene>
    {
    }
}
