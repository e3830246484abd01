/*
 * Gives BaseService the server path for verify-code requests.
 */
using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "verify code".
    /// </summary>
    public class VerifyCodeService : BaseService
    {
        protected override string Path { get { return "/api/verify-code"; } }
    }
}
