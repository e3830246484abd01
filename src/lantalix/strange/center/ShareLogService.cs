using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "share log".
    /// </summary>
    public class ShareLogService : BaseService
    {
        protected override string Path { get { return "/api/share-log"; } }
    }
}
