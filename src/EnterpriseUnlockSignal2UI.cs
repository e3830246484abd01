/*
 * Two-argument Strange signal: listeners receive a bool, then a string.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseUnlockSignal2UI: Signal<bool,string>
    {
    }
}
