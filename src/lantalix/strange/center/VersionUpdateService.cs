/*
 * A BaseService that changes nothing but its Path, a fixed server route.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "version update".
    /// </summary>
    public class VersionUpdateService : BaseService
    {
        protected override string Path { get { return "/api/version-update"; } }
    }
}
