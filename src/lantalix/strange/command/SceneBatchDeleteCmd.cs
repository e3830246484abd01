/*
 * Marks every scene as being deleted, then handles each one and reports it by id with an ok flag;
 * the finishing command uses the marks to know when the batch is over.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.home.scene;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    // Download page: the local files go; collect page: uncollected; saved page: the saved schemes
    // of the scene go. Each scene then finishes through SceneBatchDeleteFinishSignal2Cmd.
    public class SceneBatchDeleteCmd : Command
    {
        [Inject]
        public List<TScene> scenes { get; set; }

        [Inject]
        public EScenePage page { get; set; }

        [Inject("scene collection")]
        public IService collectionService { get; set; }

        [Inject]
        public SceneBatchDeleteFinishSignal2Cmd finishSignal { get; set; }

        public override void Execute()
        {
            SceneModel model = SceneModel.Instance;
            // The scenes go into deleting before any step runs, because SceneBatchDeleteFinishCmd
            // looks each scene up there and treats an empty list as the end of the batch.
            model.deleting.AddRange(scenes);
            // Release is the last argument of Each, so the command stays alive through the collect
            // requests.
            Retain();
            DownloadFiles.Each(scenes, (scene, next) =>
            {
                if (page == EScenePage.Collect)
                {
                    // State 0, where SceneCollectionCommand adds on 1, asks to uncollect; the
                    // local collected list changes only when the server agrees.
                    collectionService.Request<ResponseBase>(new SceneCollectionRequestData { sceneId = scene.id, state = 0 }, res =>
                    {
                        if (res.IsSuccess)
                        {
                            model.collected.Remove(scene.id);
                        }
                        finishSignal.Dispatch(scene.id, res.IsSuccess);
                        next();
                    });
                    // Returning here means next is called only from the answer callback.
                    return;
                }
                if (page == EScenePage.Download)
                {
                    DownloadFiles.Delete("Scene", scene.id);
                }
                else if (page == EScenePage.Saved)
                {
                    model.saved.RemoveAll(s => s.scene_id == scene.id);
                }
                // On the All page nothing is removed and every scene is reported as not ok, so the
                // finishing command drops it from deleting without a delete signal.
                finishSignal.Dispatch(scene.id, page != EScenePage.All);
                next();
            }, Release);
        }
    }
}
