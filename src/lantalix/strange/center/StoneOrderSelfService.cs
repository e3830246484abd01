using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get stone product order self".
    /// </summary>
    public class StoneOrderSelfService : BaseService
    {
        protected override string Path { get { return "/api/get-stone-product-order-self"; } }
    }
}
