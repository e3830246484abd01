/*
 * Restores a saved paving state onto the paving model and records it as the scene model's current
 * saved state.
 */
using com.fenmelix.dm;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    // Runs after SceneOpenCmd: the saved paving state becomes that of the opened scene.
    public class SceneSavedOpenCmd : Command
    {
        [Inject]
        public SceneSaved saved { get; set; }

        public override void Execute()
        {
            SceneModel model = SceneModel.Instance;
            // Nothing changes when no scene is open or when the saved state belongs to another
            // scene id.
            if (model.current != null && model.current.id == saved.scene_id)
            {
                model.currentSaved = saved;
                PaveModel.Instance.Restore(saved);
            }
        }
    }
}
