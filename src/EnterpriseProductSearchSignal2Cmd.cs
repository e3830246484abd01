/*
 * Strange signal delivering one string argument to each listener when dispatched.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseProductSearchSignal2Cmd : Signal<string>
    {
    }
}
