using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "search global key sync".
    /// </summary>
    public class SearchGlobalKeySyncService : BaseService
    {
        protected override string Path { get { return "/api/search-global-key-sync"; } }
    }
}
