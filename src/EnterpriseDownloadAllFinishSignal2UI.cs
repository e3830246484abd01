/*
 * Strange signal carrying a single string argument to its listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseDownloadAllFinishSignal2UI : Signal<string>
    {
    }
}
