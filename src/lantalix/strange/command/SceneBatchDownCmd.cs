/*
 * Downloads the files of the requested scenes and reports each successful download; the command is
 * retained until Each runs its last argument, Release.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.scene;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    // Each scene in turn; a downloaded one is not fetched again.
    public class SceneBatchDownCmd : Command
    {
        [Inject]
        public SceneBatchDownRequestData request { get; set; }

        [Inject]
        public Http http { get; set; }

        [Inject]
        public SceneDownloadFinishSignal2Cmd finishSignal { get; set; }

        public override void Execute()
        {
            Retain();
            DownloadFiles.Each(request.sceneIds, (id, next) =>
            {
                TScene scene = SceneModel.Find(id);
                // Unknown ids and already downloaded scenes are skipped without a request or a
                // signal.
                if (scene == null || SceneModel.IsDownloaded(scene))
                {
                    next();
                    return;
                }
                // A failed fetch sends no signal but still calls next, so one bad scene does not
                // stop the rest.
                DownloadFiles.Fetch(http, "Scene", id, DownloadFiles.Files(scene), ok =>
                {
                    if (ok)
                    {
                        finishSignal.Dispatch(id);
                    }
                    next();
                });
            }, Release);
        }
    }
}
