/*
 * Declares three signals: one carries ShareProductSubmitData, one takes no arguments and one
 * carries ShareSmallToolData.
 */
using strange.extensions.signal.impl;
using lantalix.strange.home.mine;

namespace lantalix.strange.common
{
    public class RequestShareProductSignal2Cmd : Signal<ShareProductSubmitData>
    {
    }

    public class RequestShareProductSignal2UI : Signal
    {
    }

    public class RequestShareSmallToolSignal2Cmd : Signal<ShareSmallToolData>
    {
    }
}
