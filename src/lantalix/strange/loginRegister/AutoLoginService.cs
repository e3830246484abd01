/*
 * Points the shared base service's requests at the auto-login server path.
 */
using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "auto login".
    /// </summary>
    public class AutoLoginService : BaseService
    {
        /// <summary>
        /// BaseService.Request posts each payload here through the injected Http.
        /// </summary>
        protected override string Path { get { return "/api/auto-login"; } }
    }
}
