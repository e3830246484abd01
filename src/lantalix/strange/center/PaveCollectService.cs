/*
 * Supplies the server path for pave collect requests; everything else is inherited from
 * BaseService.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "pave collect".
    /// </summary>
    public class PaveCollectService : BaseService
    {
        protected override string Path { get { return "/api/pave-collect"; } }
    }
}
