using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "scene custom phone".
    /// </summary>
    public class SceneCustomPhoneService : BaseService
    {
        protected override string Path { get { return "/api/scene-custom-phone"; } }
    }
}
