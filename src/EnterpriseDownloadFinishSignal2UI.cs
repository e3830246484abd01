/*
 * Strange signal with one string payload, same shape as its Cmd-suffixed counterpart.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseDownloadFinishSignal2UI : Signal<string>
    {
    }
}
