/*
 * Declares two signals, each dispatched with a single int argument.
 */
using strange.extensions.signal.impl;
using lantalix.strange.home;

namespace lantalix.strange.common
{
    public class DownloadCenterSignal2Cmd : Signal<int> { }
    public class DeleteCenterSignal2Cmd : Signal<int> { }
}
