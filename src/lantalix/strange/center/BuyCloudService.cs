using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "buy cloud".
    /// </summary>
    public class BuyCloudService : BaseService
    {
        protected override string Path { get { return "/api/buy-cloud"; } }
    }
}
