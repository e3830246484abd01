/*
 * Parameterless Strange signal; Dispatch supplies listeners with no arguments.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class Save2PhotoSignal2Cmd : Signal
    {
    }
}
