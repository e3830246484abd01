using lantalix.strange.network;

namespace lantalix.strange.loginRegister
{
    /// <summary>
    /// Service "User Invitation url".
    /// </summary>
    public class InviteurlService : BaseService
    {
        protected override string Path { get { return "/api/user-invitation-url"; } }
    }
}
