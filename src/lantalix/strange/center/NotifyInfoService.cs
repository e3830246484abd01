/*
 * Supplies the server path for notify info requests; everything else is inherited from
 * BaseService.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "notify info".
    /// </summary>
    public class NotifyInfoService : BaseService
    {
        protected override string Path { get { return "/api/notify-info"; } }
    }
}
