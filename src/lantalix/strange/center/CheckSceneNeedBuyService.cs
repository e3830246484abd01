using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "check scene need buy".
    /// </summary>
    public class CheckSceneNeedBuyService : BaseService
    {
        protected override string Path { get { return "/api/check-scene-need-buy"; } }
    }
}
