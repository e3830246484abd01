/*
 * Two-argument Strange signal: a string first, then an int, to each listener.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseCollectSignal2UI : Signal<string,int>
    {
    }
}
