/*
 * Declares a signal carrying StoneCollectRequestData and another carrying a string followed by an
 * int.
 */
using lantalix.strange.home.stone;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneCollectSignal2Cmd : Signal<StoneCollectRequestData> { }
    public class StoneCollectSignal2UI : Signal<string, int> { }
}
