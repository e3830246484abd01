/*
 * Strange signal passing one QueryCloudResponse.Data object, a nested type, to listeners.
 */
using strange.extensions.signal.impl;
using lantalix.strange.buy;
namespace lantalix.strange.common
{
    public class QueryCloudSignal2UI:Signal<QueryCloudResponse.Data>
    {
    }
}
