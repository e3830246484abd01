/*
 * Declares a single parameterless signal.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneOrderSelfSignal2Cmd : Signal { }
}
