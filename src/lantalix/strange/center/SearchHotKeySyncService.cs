using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "search hot key sync".
    /// </summary>
    public class SearchHotKeySyncService : BaseService
    {
        protected override string Path { get { return "/api/search-hot-key-sync"; } }
    }
}
