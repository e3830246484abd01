using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "sure buy".
    /// </summary>
    public class SureBuyService : BaseService
    {
        protected override string Path { get { return "/api/sure-buy"; } }
    }
}
