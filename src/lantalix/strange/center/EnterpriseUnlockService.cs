using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "enterprise product unlock".
    /// </summary>
    public class EnterpriseUnlockService : BaseService
    {
        protected override string Path { get { return "/api/enterprise-product-unlock"; } }
    }
}
