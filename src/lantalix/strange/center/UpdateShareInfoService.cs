using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "update share info".
    /// </summary>
    public class UpdateShareInfoService : BaseService
    {
        protected override string Path { get { return "/api/update-share-info"; } }
    }
}
