/*
 * Downloads the files for each injected id in turn, treating an id as a scene when third_scene
 * holds it and otherwise as a product. DownloadFiles.Each walks the ids with Download, which must
 * call next once per id, and Release ends the command afterward. Every id handled, whether fetched
 * or skipped, raises the batch progress signal with the count so far and the total.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    // Scenes and products in turn; one whose last file is in the data folder is skipped.
    public class AllDownloadCommand : Command
    {
        [Inject]
        public List<string> ids { get; set; }

        [Inject]
        public Http http { get; set; }

        [Inject]
        public BatchDownloadSignal4UI batchDownloadSignal { get; set; }

        [Inject]
        public SceneDownloadFinishSignal2Cmd sceneFinishSignal { get; set; }

        [Inject]
        public StoneDownloadFinishSignal2Cmd stoneFinishSignal { get; set; }

        /// <summary>
        /// Counts ids handled so far, growing by one per id. With 5 ids the progress signal goes
        /// from 1/5 up to 5/5.
        /// </summary>
        private int _done;

        public override void Execute()
        {
            Retain();
            DownloadFiles.Each(ids, Download, Release);
        }

        private void Download(string id, Action next)
        {
            Action progress = () =>
            {
                batchDownloadSignal.Dispatch(++_done, ids.Count);
                next();
            };
            TScene scene = BaseDataModel.Instance.Data.third_scene.Find(s => s.id == id);
            TProduct product = BaseDataModel.Instance.Data.product.Find(p => p.id == id);
            string folder = scene != null ? "Scene" : "Product";
            List<string> files = scene != null ? DownloadFiles.Files(scene) : product != null ? new List<string> { product.file_path } : null;
            // An id found in neither list gives null files and is simply counted. A scene's file
            // list must not be empty, or indexing its last entry throws.
            if (files == null || File.Exists(DownloadFiles.LocalPath(folder, id, files[files.Count - 1])))
            {
                progress();
                return;
            }
            if (scene == null)
            {
                ProductFiles.Download(http, new List<TProduct> { product }, stoneFinishSignal.Dispatch, progress);
                return;
            }
            // The scene finish signal fires only when the fetch reports success, but progress
            // moves on either way.
            DownloadFiles.Fetch(http, folder, id, files, ok =>
            {
                if (ok)
                {
                    sceneFinishSignal.Dispatch(id);
                }
                progress();
            });
        }
    }
}
