/*
 * Declares nine search signals: most take no arguments, while the others carry a string, a
 * SearchType, a SearchType with a string, or a bool.
 */
using lantalix.strange.home;
using strange.extensions.signal.impl;


namespace lantalix.strange.common
{
    public class SearchMainSignal2Cmd : Signal<string> { }

    public class SearchSignal2Cmd : Signal<SearchType, string> { }

    public class SearchHisKeyAddSignal2UI : Signal { }

    public class SearchBackSignal2UI : Signal { }

    public class SearchGlobalKeySignal2Cmd : Signal { }

    public class SearchGlobalKeySignal2UI : Signal { }

    public class SearchHotKeySignal2Cmd : Signal { }

    public class SearchHotKeySignal2UI : Signal<bool> { }

    public class SearchTypeSignal2UI : Signal<SearchType> { }
}
