using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "get member info".
    /// </summary>
    public class GetMemberInfoService : BaseService
    {
        protected override string Path { get { return "/api/get-member-info"; } }
    }
}
