/*
 * Declares one signal that passes a TEnterprise to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseDetailSignal2Cmd : Signal<TEnterprise> { }
}
