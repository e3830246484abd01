/*
 * Parameterless Strange signal; listeners are invoked with no payload.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class MineNotifyCloseSignal2UI : Signal
    {
    }
}
