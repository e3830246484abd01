using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "share product submit".
    /// </summary>
    public class ShareProductSubmitService : BaseService
    {
        protected override string Path { get { return "/api/share-product-submit"; } }
    }
}
