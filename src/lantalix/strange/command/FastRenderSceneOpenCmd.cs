/*
 * Collects the scene's quick pictures from base data, sorts them by sort and picks the one at the
 * index. An index out of range, including any index for a scene without pictures, does nothing.
 * Otherwise the scene becomes current, the view opens at once and the picture file is fetched.
 * Only a successful fetch raises the loaded signal.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.scene;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    // Opens the scene's quick picture of that index (by sort) and fetches it.
    public class FastRenderSceneOpenCmd : Command
    {
        [Inject]
        public int index { get; set; }

        [Inject]
        public TScene scene { get; set; }

        [Inject]
        public Http http { get; set; }

        [Inject]
        public FastRenderSceneLoadedSignal2UI loadedSignal { get; set; }

        public override void Execute()
        {
            List<TFastRenderScene> pictures = BaseDataModel.Instance.Data.scene_quick_picture.FindAll(q => q.scene_id == scene.id);
            // List.Sort is not stable, so pictures with equal sort values may come in either
            // order.
            pictures.Sort((a, b) => a.sort.CompareTo(b.sort));
            if (index < 0 || index >= pictures.Count)
            {
                return;
            }
            SceneModel.Instance.current = scene;
            ViewManager.Instance.Open(new FastRenderHomeViewUI(pictures[index]), true);
            Retain();
            // Release follows every fetch result, whether it succeeded or not.
            DownloadFiles.Fetch(http, "Scene", scene.id, new List<string> { pictures[index].picture }, ok =>
            {
                if (ok)
                {
                    loadedSignal.Dispatch();
                }
                Release();
            });
        }
    }
}
