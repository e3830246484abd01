using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "search hot key".
    /// </summary>
    public class SearhHotKeyService : BaseService
    {
        protected override string Path { get { return "/api/search-hot-key"; } }
    }
}
