/*
 * Subclasses BaseService just to give its Path a fixed server route.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get recommend ".
    /// </summary>
    public class GetRecommendService : BaseService
    {
        protected override string Path { get { return "/api/get-recommend"; } }
    }
}
