using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "login by password".
    /// </summary>
    public class LoginByPasswordService : BaseService
    {
        protected override string Path { get { return "/api/login-by-password"; } }
    }
}
