/*
 * Overrides BaseService's Path with a constant route and adds nothing else.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "change password2".
    /// </summary>
    public class ChangePassword2Service : BaseService
    {
        protected override string Path { get { return "/api/change-password2"; } }
    }
}
