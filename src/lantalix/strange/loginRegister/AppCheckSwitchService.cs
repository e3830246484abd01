using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "app check switch service".
    /// </summary>
    public class AppCheckSwitchService : BaseService
    {
        protected override string Path { get { return "/api/app-check-switch-service"; } }
    }
}
