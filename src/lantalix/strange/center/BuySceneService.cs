using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "buy scene".
    /// </summary>
    public class BuySceneService : BaseService
    {
        protected override string Path { get { return "/api/buy-scene"; } }
    }
}
