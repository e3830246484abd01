/*
 * Parameterless Strange signal; Dispatch is called with no arguments at all.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneDeleteSignal2UI : Signal
    {
    }
}
