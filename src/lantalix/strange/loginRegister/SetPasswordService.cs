/*
 * Gives BaseService the server path for set-password requests.
 */
using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "set password".
    /// </summary>
    public class SetPasswordService : BaseService
    {
        protected override string Path { get { return "/api/set-password"; } }
    }
}
