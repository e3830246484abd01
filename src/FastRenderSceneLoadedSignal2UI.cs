/*
 * Parameterless Strange signal; listeners receive no arguments when it fires.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class FastRenderSceneLoadedSignal2UI : Signal
    {
    }
}
