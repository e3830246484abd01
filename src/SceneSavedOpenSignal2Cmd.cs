/*
 * Two-argument Strange signal: a TScene record followed by a SceneSaved value.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneSavedOpenSignal2Cmd : Signal<TScene,SceneSaved>
    {
    }
}
