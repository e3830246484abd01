using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get base data ".
    /// </summary>
    public class GetBaseDataService : BaseService
    {
        protected override string Path { get { return "/api/get-base-data"; } }
    }
}
