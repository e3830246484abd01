/*
 * Strange signal passing an EnterpriseUnlockRequestData object to its listeners.
 */
using lantalix.strange.home.stone;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseUnlockSignal2Cmd : Signal<EnterpriseUnlockRequestData>
    {
    }
}
