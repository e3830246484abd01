using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "stone new banner ad".
    /// </summary>
    public class StoneNewAdService : BaseService
    {
        protected override string Path { get { return "/api/stone-new-banner-ad"; } }
    }
}
