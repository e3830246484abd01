using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get stone product order list".
    /// </summary>
    public class StoneOrderListService : BaseService
    {
        protected override string Path { get { return "/api/get-stone-product-order-list"; } }
    }
}
