/*
 * A BaseService whose one override is Path, returning a constant server route.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "cancellation user".
    /// </summary>
    public class CancellationService : BaseService
    {
        protected override string Path { get { return "/api/cancellation-user"; } }
    }
}
