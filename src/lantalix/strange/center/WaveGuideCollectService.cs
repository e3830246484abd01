using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "wave guide collect".
    /// </summary>
    public class WaveGuideCollectService : BaseService
    {
        protected override string Path { get { return "/api/wave-guide-collect"; } }
    }
}
