/*
 * Declares a no-argument signal and a signal carrying an OrderData list.
 */
using System.Collections.Generic;
using lantalix.strange.home.stone;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneOrderListSignal2Cmd : Signal { }
    public class StoneOrderListSignal2UI : Signal<List<OrderData>> { }
}
