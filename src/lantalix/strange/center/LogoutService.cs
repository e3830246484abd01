using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "logout user".
    /// </summary>
    public class LogoutService : BaseService
    {
        protected override string Path { get { return "/api/logout-user"; } }
    }
}
