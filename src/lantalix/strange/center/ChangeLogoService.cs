using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "change enter logo pic".
    /// </summary>
    public class ChangeLogoService : BaseService
    {
        protected override string Path { get { return "/api/change-enter-logo-pic"; } }
    }
}
