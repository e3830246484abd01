using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get stone product collect list".
    /// </summary>
    public class StoneCollectListService : BaseService
    {
        protected override string Path { get { return "/api/get-stone-product-collect-list"; } }
    }
}
