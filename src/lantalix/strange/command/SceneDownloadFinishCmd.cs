/*
 * Has SceneModel sync through the "scene custom sync" service, then tells the views which scene
 * finished.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    // The scene's files, fetched last its data file, mark it downloaded.
    public class SceneDownloadFinishCmd : Command
    {
        [Inject]
        public string sceneId { get; set; }

        [Inject("scene custom sync")]
        public IService syncService { get; set; }

        [Inject]
        public SceneDownloadFinishSignal2UI finishSignal { get; set; }

        public override void Execute()
        {
            // Nothing is retained, so the finish signal follows straight after Sync returns and
            // waits on no callback.
            SceneModel.Instance.Sync(syncService);
            finishSignal.Dispatch(sceneId);
        }
    }
}
