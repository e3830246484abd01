/*
 * Parameterless Strange signal; its UI-suffixed counterpart carries QueryCloudResponse.Data.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class QueryCloudSignal2Cmd : Signal
    {
    }
}
