/*
 * Strange signal carrying one WaveGuideCollectRequestData object to listeners.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class WaveGuideCollectSignal2Cmd : Signal<WaveGuideCollectRequestData>
    {
    }
}
