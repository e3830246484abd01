/*
 * Strange signal passing one string argument to each listener when dispatched.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CommonProductSearchSignal2Cmd : Signal<string>
    {
    }
}
