/*
 * Declares two signals, each passing a single string to its listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneDownloadFinishSignal2Cmd : Signal<string> { }

    public class StoneDownloadFinishSignal2UI : Signal<string> { }
}
