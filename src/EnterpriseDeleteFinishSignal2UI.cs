/*
 * Strange signal passing one TEnterprise record to listeners when dispatched.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseDeleteFinishSignal2UI : Signal<TEnterprise>
    {
    }
}
