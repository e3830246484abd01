/*
 * Tests of custom stones: adding them from picked pictures, uploading them to the cloud, deleting
 * them and downloading them. xUnit builds a new instance per test, so the constructor gives each
 * test its own AppHarness with a logged-in user, and Dispose tears it down. Stones reads the live
 * CustomModel list. Add dispatches stones made from 16 by 8 PNG files written to the data folder.
 * Upload starts an upload and waits for its finish signal while collecting each per-file response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Backend;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.model;
using UnityEngine;
using Xunit;

namespace Lantalix.Tests
{
    public class CustomTests : IDisposable
    {
        private readonly AppHarness app = new AppHarness();
        private readonly User user;

        public CustomTests()
        {
            user = app.LoginAs("13800000001");
        }

        public void Dispose()
        {
            app.Dispose();
        }

        private static List<TCustomizeProduct> Stones
        {
            get { return CustomModel.Instance.stones; }
        }

        private string Picture(string name)
        {
            string path = Path.Combine(app.DataPath, name + ".png");
            File.WriteAllBytes(path, new Texture2D(16, 8).EncodeToPNG());
            return path;
        }

        private void Add(params string[] ids)
        {
            app.Get<CustomizeStoneAddSignal2Cmd>().Dispatch(new List<TCustomizeProduct>(Array.ConvertAll(ids, id => new TCustomizeProduct { id = id, file_path = Picture(id) })));
        }

        private List<ResponseBase> Upload()
        {
            List<ResponseBase> results = new List<ResponseBase>();
            bool done = false;
            app.Get<ResUploadResultSignal2UI>().AddListener((t, id, res) => results.Add(res));
            // The finish listener is one-shot, but the result listener stays, so later uploads
            // also append to earlier lists; each call returns only its own list.
            app.Get<CustomizeStoneUploadSignal2UI>().AddOnce(() => done = true);
            app.Get<CustomizeStoneUploadSignal2Cmd>().Dispatch(0);
            Assert.True(app.RunUntil(() => done));
            return results;
        }

        [Fact]
        public void AddOpensTheViewsAndKeepsStonesInTheDataFolder()
        {
            // Opening with 2 shows the second add view. The native pick then opens the add view
            // whose data is the new stone, 16 wide like the picture.
            app.Get<CustomizeStoneAddOpenSignal2Cmd>().Dispatch(2);
            Assert.NotNull(UIManager.Instance.ContainsKey(UIType.MineCloudStoneAdd2View));
            app.Get<NativeStoneAddSignal2Cmd>().Dispatch(Picture("pick"));
            BaseView view = UIManager.Instance.ContainsKey(UIType.MineCloudStoneAddView).GetComponent<BaseView>();
            TCustomizeProduct stone = (TCustomizeProduct)view.UI.Data;
            Assert.Equal(16, stone.width);
            // The picked stone's file is kept under CustomModel.Folder.
            Assert.StartsWith(CustomModel.Folder, stone.file_path);
            int added = 0;
            app.Get<CustomizeStoneAddSignal2UI>().AddListener(() => added++);
            // Even an empty list raises the UI signal, so two dispatches count 2. After Reset, the
            // stone is read back from disk with the same path.
            app.Get<CustomizeStoneAddSignal2Cmd>().Dispatch(new List<TCustomizeProduct>());
            app.Get<CustomizeStoneAddSignal2Cmd>().Dispatch(new List<TCustomizeProduct> { stone });
            Assert.Equal(2, added);
            CustomModel.Reset();
            Assert.Equal(stone.file_path, Stones[0].file_path);
        }

        [Fact]
        public void DeleteRemovesACloudStoneThereAndHere()
        {
            Add("a", "b");
            Upload();
            int deleted = 0;
            app.Get<CustomizeStoneDeleteSignal2UI>().AddListener(() => deleted++);
            // The first delete removes a from the server only. With the token cleared, the second
            // delete of the same first stone works locally, leaving b in both places.
            app.Get<CustomizeStoneDeleteSignal2Cmd>().Dispatch(Stones[0], 0);
            Assert.True(app.RunUntil(() => deleted == 1));
            UserModel.Instance.token = null;
            app.Get<CustomizeStoneDeleteSignal2Cmd>().Dispatch(Stones[0], 0);
            Assert.True(app.RunUntil(() => deleted == 2));
            Assert.Equal("b", Assert.Single(Stones).id);
            Assert.Equal("b", Assert.Single(app.Server.CloudOf(user.id)).id);
        }

        [Fact]
        public void UploadSendsOnlyStonesNotInTheCloudAndDownloadRestoresThem()
        {
            Add("a", "b");
            Assert.True(Upload().TrueForAll(r => r.IsSuccess));
            // A second upload sends nothing, as both stones are already in the cloud.
            Assert.Empty(Upload());
            Assert.True(app.Server.CloudUsed(user.id) > 0);
            // Removing the folder and resetting leaves only the cloud copy, so the download must
            // bring back both stones with bytes equal to the originals in the data folder.
            Directory.Delete(CustomModel.Folder, true);
            CustomModel.Reset();
            int count = -1;
            app.Get<CustomizeStoneDownloadSignal2UI>().AddListener(n => count = n);
            app.Get<CustomizeStoneDownloadSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => count == 2));
            Assert.True(Stones.TrueForAll(s => s.is_cloud && File.Exists(s.file_path)));
            Assert.True(Stones.TrueForAll(s => File.ReadAllBytes(s.file_path).AsSpan().SequenceEqual(File.ReadAllBytes(Path.Combine(app.DataPath, s.id + ".png")))));
        }

        [Fact]
        public void UploadPastTheCloudSpaceIsRefused()
        {
            Add("a");
            // 10 bytes is less than the PNG, so the server answers 403 and the stone stays local
            // only.
            app.Server.CloudFreeSpace = 10;
            Assert.Equal(403, Upload()[0].code);
            Assert.False(Stones[0].is_cloud);
            Assert.Empty(app.Server.CloudOf(user.id));
        }
    }
}
