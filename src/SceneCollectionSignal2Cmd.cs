/*
 * Declares a signal carrying SceneCollectionRequestData and another carrying a string followed by
 * an int.
 */
using lantalix.strange.home;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneCollectionSignal2Cmd : Signal<SceneCollectionRequestData> { }

    public class SceneCollectionSignal2UI : Signal<string, int> { }
}
