/*
 * Declares one signal whose only argument is a TScene.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneTopSignal2UI : Signal<TScene> { }
}
