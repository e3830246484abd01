using System;
using System.Collections.Generic;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.util;
using lantalix.strange.model;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    /// <summary>
    /// The ids of the items to download: scenes or products of the catalogue.
    /// </summary>
    public class AllDownloadSignal4Cmd : Signal<List<string>> { }

    /// <summary>
    /// Progress of a batch download: done and total.
    /// </summary>
    public class BatchDownloadSignal4UI : Signal<int, int> { }

    /// <summary>
    /// Server files in the data folder, kept as folder/id/file name.
    /// </summary>
    public static class DownloadFiles
    {
        public static string LocalPath(string folder, string id, string file)
        {
            return Util.GetDirectory(folder, id) + Util.GetFileNamePrefix(file);
        }

        // A scene's logo, base pictures and, last, its data file.
        public static List<string> Files(TScene scene)
        {
            List<string> files = BaseDataModel.Instance.Data.third_scene_base_picture.FindAll(p => p.scene_id == scene.id).ConvertAll(p => p.picture);
            files.Insert(0, scene.logo);
            files.Add(scene.file_path);
            return files;
        }

        // One file after the other; done gets false when one can't be had.
        public static void Fetch(Http http, string folder, string id, List<string> files, Action<bool> done)
        {
            if (files.Count == 0)
            {
                done(true);
                return;
            }
            http.Download(AppConst.ServerUrl + "/files/" + files[0], bytes =>
            {
                if (bytes == null)
                {
                    done(false);
                    return;
                }
                FileUtil.SaveFile(LocalPath(folder, id, files[0]), bytes);
                Fetch(http, folder, id, files.GetRange(1, files.Count - 1), done);
            });
        }

        public static void Delete(string folder, string id)
        {
            string dir = Path.Combine(Application.persistentDataPath, folder, id);
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        // The step runs on each item in turn, the next when it calls back; then done.
        public static void Each<T>(List<T> items, Action<T, Action> step, Action done, int index = 0)
        {
            if (index >= items.Count)
            {
                done();
                return;
            }
            step(items[index], () => Each(items, step, done, index + 1));
        }
    }
}
