/*
 * Strange signal carrying one PaveCollectRequestData object to listeners.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PaveCollectSignal2Cmd : Signal<PaveCollectRequestData>
    {
    }
}
