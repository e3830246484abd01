/*
 * Strange signal delivering one GetmInfoResponse object to listeners on Dispatch.
 */
using lantalix.strange.buy;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class GetmInfoSignal2UI : Signal<GetmInfoResponse>
    {
    }
}
