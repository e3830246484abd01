using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "stone product order".
    /// </summary>
    public class StoneOrderService : BaseService
    {
        protected override string Path { get { return "/api/stone-product-order"; } }
    }
}
