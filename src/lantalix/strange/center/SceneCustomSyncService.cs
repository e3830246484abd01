using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "scene custom sync".
    /// </summary>
    public class SceneCustomSyncService : BaseService
    {
        protected override string Path { get { return "/api/scene-custom-sync"; } }
    }
}
