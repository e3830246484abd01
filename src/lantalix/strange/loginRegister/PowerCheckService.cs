/*
 * Gives BaseService the server path for power-check requests.
 */
using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "power check".
    /// </summary>
    public class PowerCheckService : BaseService
    {
        protected override string Path { get { return "/api/power-check"; } }
    }
}
