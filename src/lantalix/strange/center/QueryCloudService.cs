/*
 * Supplies the server path for query cloud requests; everything else is inherited from
 * BaseService.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "query cloud".
    /// </summary>
    public class QueryCloudService : BaseService
    {
        protected override string Path { get { return "/api/query-cloud"; } }
    }
}
