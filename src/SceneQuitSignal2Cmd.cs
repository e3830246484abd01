/*
 * Parameterless Strange signal with no members beyond the base class.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneQuitSignal2Cmd : Signal
    {
    }
}
