/*
 * Parameterless Strange signal; the UI-suffixed counterpart carries a GetmInfoResponse.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class GetmInfoSignal2Cmd : Signal
    {
    }
}
