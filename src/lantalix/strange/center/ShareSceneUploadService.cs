using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "share scene upload".
    /// </summary>
    public class ShareSceneUploadService : BaseService
    {
        protected override string Path { get { return "/api/share-scene-upload"; } }
    }
}
