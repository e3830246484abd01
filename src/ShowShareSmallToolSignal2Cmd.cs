/*
 * Strange signal passing one ShareSmallToolData object to its listeners.
 */
using lantalix.strange.home.mine;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShowShareSmallToolSignal2Cmd : Signal<ShareSmallToolData>
    {
    }
}
