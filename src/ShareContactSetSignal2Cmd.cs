/*
 * Declares a signal carrying ShareContactSetData and another carrying a single string.
 */
using strange.extensions.signal.impl;
using lantalix.strange.home.mine;


namespace lantalix.strange.common {
    public class ShareContactSetSignal2Cmd : Signal<ShareContactSetData> {
    }

    public class ShareContactSetSignal2UI : Signal<string> {
    }
}
