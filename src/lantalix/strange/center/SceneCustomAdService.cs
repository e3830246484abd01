using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "cust banner ad".
    /// </summary>
    public class SceneCustomAdService : BaseService
    {
        protected override string Path { get { return "/api/cust-banner-ad"; } }
    }
}
