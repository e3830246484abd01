using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "buy member".
    /// </summary>
    public class BuyMemberService : BaseService
    {
        protected override string Path { get { return "/api/buy-member"; } }
    }
}
