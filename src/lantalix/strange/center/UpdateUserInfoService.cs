using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "update user info".
    /// </summary>
    public class UpdateUserInfoService : BaseService
    {
        protected override string Path { get { return "/api/update-user-info"; } }
    }
}
