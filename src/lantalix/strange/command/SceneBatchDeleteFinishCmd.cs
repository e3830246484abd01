/*
 * Handles one scene's report from a batch delete: removes it from deleting, tells the view if it
 * succeeded, and after the last one syncs the model and ends the batch.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneBatchDeleteFinishCmd : Command
    {
        [Inject]
        public string sceneId { get; set; }

        [Inject]
        public bool ok { get; set; }

        [Inject("scene custom sync")]
        public IService syncService { get; set; }

        [Inject]
        public SceneDeleteSignal2UI deleteSignal { get; set; }

        [Inject]
        public SceneBatchDeleteFinishSignal2UI batchFinishSignal { get; set; }

        public override void Execute()
        {
            SceneModel model = SceneModel.Instance;
            TScene scene = model.deleting.Find(s => s.id == sceneId);
            if (scene == null)
            {
                // An id not in deleting, such as a repeated report, is ignored, so no scene is
                // counted twice.
                return;
            }
            model.deleting.Remove(scene);
            if (ok)
            {
                deleteSignal.Dispatch(scene);
            }
            // The sync and the batch signal happen once, on the last pending scene, whether or not
            // its deletion worked.
            if (model.deleting.Count == 0)
            {
                model.Sync(syncService);
                batchFinishSignal.Dispatch();
            }
        }
    }
}
