/*
 * Parameterless Strange signal; Dispatch takes no arguments and only notifies listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class BuyCloudSignal2Cmd : Signal
    {
    }
}
