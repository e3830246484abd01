using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "heart beat".
    /// </summary>
    public class HeartBeatService : BaseService
    {
        protected override string Path { get { return "/api/heart-beat"; } }
    }
}
