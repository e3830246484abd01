using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "stone product collect".
    /// </summary>
    public class StoneCollectService : BaseService
    {
        protected override string Path { get { return "/api/stone-product-collect"; } }
    }
}
