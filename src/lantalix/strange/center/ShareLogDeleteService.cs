using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "share log delete".
    /// </summary>
    public class ShareLogDeleteService : BaseService
    {
        protected override string Path { get { return "/api/share-log-delete"; } }
    }
}
