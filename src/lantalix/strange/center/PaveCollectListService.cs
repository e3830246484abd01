using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "pave collect list".
    /// </summary>
    public class PaveCollectListService : BaseService
    {
        protected override string Path { get { return "/api/pave-collect-list"; } }
    }
}
