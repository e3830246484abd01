/*
 * Declares a no-argument signal and a signal that carries a NewBanerData list.
 */
using System.Collections.Generic;
using lantalix.strange.home.stone;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneNewAdSignal2Cmd : Signal { }
    public class StoneNewAdSignal2UI : Signal<List<NewBanerData>> { }
}
