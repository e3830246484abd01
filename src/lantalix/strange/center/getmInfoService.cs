using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get m info".
    /// </summary>
    public class getmInfoService : BaseService
    {
        protected override string Path { get { return "/api/get-m-info"; } }
    }
}
