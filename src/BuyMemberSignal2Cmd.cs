/*
 * Parameterless Strange signal; listeners receive no payload when it is dispatched.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class BuyMemberSignal2Cmd:Signal
    {
    }
}
