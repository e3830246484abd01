/*
 * Strange signal carrying one string; the UI-suffixed variant has the same payload.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseDownloadFinishSignal2Cmd : Signal<string>
    {
    }
}
