/*
 * Declares one signal that hands a single TScene to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneDeleteSignal2UI : Signal<TScene> { }
}
