using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "User Power Check".
    /// </summary>
    public class UserPowerCheckService : BaseService
    {
        protected override string Path { get { return "/api/user-power-check"; } }
    }
}
