/*
 * A BaseService that differs only by the constant route its Path returns.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "change password".
    /// </summary>
    public class ChangePasswordService : BaseService
    {
        protected override string Path { get { return "/api/change-password"; } }
    }
}
