using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "login by sms".
    /// </summary>
    public class LoginBySmsService : BaseService
    {
        protected override string Path { get { return "/api/login-by-sms"; } }
    }
}
