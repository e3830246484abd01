using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "Inviteds Member Info".
    /// </summary>
    public class InvitedInfoService : BaseService
    {
        protected override string Path { get { return "/api/inviteds-member-info"; } }
    }
}
