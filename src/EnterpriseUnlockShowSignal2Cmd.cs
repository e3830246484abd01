/*
 * Strange signal carrying one TEnterprise record to listeners when dispatched.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseUnlockShowSignal2Cmd : Signal<TEnterprise>
    {
    }
}
