/*
 * A BaseService whose only change is a fixed Path naming its server route.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "invitation res".
    /// </summary>
    public class InvitationResService : BaseService
    {
        protected override string Path { get { return "/api/invitation-res"; } }
    }
}
