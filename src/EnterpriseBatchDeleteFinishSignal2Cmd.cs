/*
 * Strange signal with one string payload; its UI-suffixed counterpart carries none.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseBatchDeleteFinishSignal2Cmd : Signal<string>
    {
    }
}
