using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "enterprise product collect".
    /// </summary>
    public class EnterpriseCollectService : BaseService
    {
        protected override string Path { get { return "/api/enterprise-product-collect"; } }
    }
}
