/*
 * Declares two signals, neither of which passes any arguments to its listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class NotifyInfoSignal2Cmd : Signal
    {
    }

    public class NotifyInfoSignal2UI : Signal
    {
    }
}
