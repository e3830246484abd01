/*
 * Two-argument Strange signal: a string, then an int, on each Dispatch.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PaveCollectSignal2UI : Signal<string,int>
    {
    }
}
