/*
 * Declares three signal pairs in which each no-argument signal is matched by one carrying a
 * CustBanerData list or, for the phone pair, a string.
 */
using System.Collections.Generic;
using lantalix.strange.home;
using lantalix.strange.home.scene;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneCustomAdSignal2Cmd : Signal { }

    public class SceneCustomAdSignal2UI : Signal<List<CustBanerData>> { }

    public class SceneCustomEmptyAdSignal2Cmd : Signal { }

    public class SceneCustomEmptyAdSignal2UI : Signal<List<CustBanerData>> { }

    public class SceneCustomPhoneSignal2Cmd : Signal { }

    public class SceneCustomPhoneSignal2UI : Signal<string> { }
}
