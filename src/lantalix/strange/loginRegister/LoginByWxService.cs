using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "login by wx".
    /// </summary>
    public class LoginByWxService : BaseService
    {
        protected override string Path { get { return "/api/login-by-wx"; } }
    }
}
