/*
 * Compares the server's stone list with CustomModel by id and downloads every missing stone's
 * picture in parallel. Each answer counts _left down, and the last answer calls Finish, which
 * saves the model once, reports _count and releases the command. A failed download still counts
 * down but adds nothing.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using com.fenmelix.util;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Downloads the cloud stones missing here; the view gets how many came.
    /// </summary>
    public class CustomStoneDownloadCmd : Command
    {
        [Inject("custom stone list")]
        public IService service { get; set; }

        [Inject]
        public Http http { get; set; }

        [Inject]
        public CustomizeStoneDownloadSignal2UI done { get; set; }

        /// <summary>
        /// _left counts downloads not yet answered and _count counts the ones that succeeded.
        /// Example: with 3 missing and one failure, _left goes 3, 2, 1, 0 and the view gets 2.
        /// </summary>
        private int _left;
        private int _count;

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<List<TCustomizeProduct>>>(null, res =>
            {
                List<TCustomizeProduct> stones = CustomModel.Instance.stones;
                // A null list from the server counts as nothing missing, which leads straight to
                // Finish.
                List<TCustomizeProduct> missing = res.data == null ? new List<TCustomizeProduct>() : res.data.FindAll(c => !stones.Exists(s => s.id == c.id));
                _left = missing.Count;
                // With nothing to fetch, no download callback would ever call Finish, so it is
                // called here; ForEach on the empty list then does nothing.
                if (_left == 0)
                {
                    Finish();
                }
                missing.ForEach(Download);
            });
        }

        private void Download(TCustomizeProduct stone)
        {
            // Here file_path still holds the path the server gave. Only a successful download
            // rewrites it to the local file under CustomModel.Folder.
            http.Download(stone.file_path, bytes =>
            {
                if (bytes != null)
                {
                    // Both the file path and the logo point at the saved PNG, named by the stone
                    // id.
                    stone.file_path = stone.logo = CustomModel.Folder + stone.id + ".png";
                    FileUtil.SaveFile(stone.file_path, bytes);
                    // Marking the stone as cloud makes CustomStoneUploadCmd, which takes only
                    // stones without is_cloud, skip it.
                    stone.is_cloud = true;
                    CustomModel.Instance.stones.Add(stone);
                    _count++;
                }
                if (--_left == 0)
                {
                    Finish();
                }
            });
        }

        private void Finish()
        {
            CustomModel.Instance.Save();
            done.Dispatch(_count);
            Release();
        }
    }
}
