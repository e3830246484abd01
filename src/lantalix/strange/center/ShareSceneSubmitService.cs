using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "share scene submit".
    /// </summary>
    public class ShareSceneSubmitService : BaseService
    {
        protected override string Path { get { return "/api/share-scene-submit"; } }
    }
}
