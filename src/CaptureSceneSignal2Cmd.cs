/*
 * Parameterless Strange signal with no members; dispatching it sends listeners nothing.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CaptureSceneSignal2Cmd : Signal
    {
    }
}
