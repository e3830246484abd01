/*
 * Overrides only BaseService's Path, with a constant route; no other behavior.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "scene collection".
    /// </summary>
    public class SceneCollectionService : BaseService
    {
        protected override string Path { get { return "/api/scene-collection"; } }
    }
}
