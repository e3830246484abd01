using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get user data ".
    /// </summary>
    public class GetUserDataService : BaseService
    {
        protected override string Path { get { return "/api/get-user-data"; } }
    }
}
