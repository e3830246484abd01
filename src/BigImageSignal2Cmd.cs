/*
 * Declares two signals, one carrying BigImageData and one carrying VideoData.
 */
using lantalix.strange.home;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class BigImageSignal2Cmd : Signal<BigImageData> { }

    public class PlayVideoSignal2Cmd : Signal<VideoData> { }
}
