using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "sure buy member".
    /// </summary>
    public class SureBuyMemberService : BaseService
    {
        protected override string Path { get { return "/api/sure-buy-member"; } }
    }
}
