/*
 * Moves the scene to the front of SceneModel's recent list.
 */
using com.fenmelix.dm;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneRecodCmd : Command
    {
        [Inject]
        public TScene scene { get; set; }

        public override void Execute()
        {
            // Removing by id first keeps each scene there at most once, even when another TScene
            // instance has the same id.
            SceneModel.Instance.recent.RemoveAll(s => s.id == scene.id);
            SceneModel.Instance.recent.Insert(0, scene);
        }
    }
}
