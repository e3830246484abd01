using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "share contacts list".
    /// </summary>
    public class ShareContactsService : BaseService
    {
        protected override string Path { get { return "/api/share-contacts-list"; } }
    }
}
