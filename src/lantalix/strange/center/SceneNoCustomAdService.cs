using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "no cust banner ad".
    /// </summary>
    public class SceneNoCustomAdService : BaseService
    {
        protected override string Path { get { return "/api/no-cust-banner-ad"; } }
    }
}
