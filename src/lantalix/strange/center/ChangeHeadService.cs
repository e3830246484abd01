using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "change user head pic".
    /// </summary>
    public class ChangeHeadService : BaseService
    {
        protected override string Path { get { return "/api/change-user-head-pic"; } }
    }
}
