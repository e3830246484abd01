/*
 * Strange signal carrying a TEnterprise record, not a TProduct, to listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseProductDownloadSignal2Cmd : Signal<TEnterprise>
    {
    }
}
