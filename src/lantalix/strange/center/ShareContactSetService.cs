using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "share contact set".
    /// </summary>
    public class ShareContactSetService : BaseService
    {
        protected override string Path { get { return "/api/share-contact-set"; } }
    }
}
