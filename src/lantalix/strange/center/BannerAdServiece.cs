using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "feature ad".
    /// </summary>
    public class BannerAdServiece : BaseService
    {
        protected override string Path { get { return "/api/feature-ad"; } }
    }
}
