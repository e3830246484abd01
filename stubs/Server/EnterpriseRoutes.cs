// Part of the stand-in for the app's back-end server: enterprise product collections and unlocks.
namespace Backend
{
    public partial class StubServer
    {
        partial void RegisterEnterprise()
        {
            routes["/api/enterprise-product-collect"] = r => CollectProduct(r, true);
        }
    }
}
