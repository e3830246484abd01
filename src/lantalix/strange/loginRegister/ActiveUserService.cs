/*
 * Gives BaseService the server path for active-user requests.
 */
using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "active user".
    /// </summary>
    public class ActiveUserService : BaseService
    {
        protected override string Path { get { return "/api/active-user"; } }
    }
}
