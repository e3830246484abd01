/*
 * Declares a signal carrying StoneOrderRequestData and another carrying a string followed by an
 * int.
 */
using lantalix.strange.home.stone;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneOrderSignal2Cmd : Signal<StoneOrderRequestData> { }
    public class StoneOrderSignal2UI : Signal<string, int> { }
}
