/*
 * Tests scene commands from the home page: collecting, batch download, opening saved and free
 * scenes, the fast-render, preview and see views, custom ads and phone, and batch delete per page.
 * Each test makes its own harness with using, mostly through HomeTests.Start, so it is disposed
 * when the test ends. The helpers look scenes up by id with SceneModel.Find and tell whether a
 * view is registered with UIManager.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.home.model;
using lantalix.strange.home.scene;
using lantalix.strange.model;
using UnityEngine;
using Xunit;

namespace Lantalix.Tests
{
    public class SceneTests
    {
        static TScene S(string id) => SceneModel.Find(id);

        static List<TScene> L(params string[] ids) => ids.Select(S).ToList();

        static bool Open(UIType type) => UIManager.Instance.ContainsKey(type) != null;

        [Fact]
        public void CollectRefusesAGuestThenCollectsAndUncollects()
        {
            using var app = HomeTests.Start();
            var states = new List<string>();
            app.Get<SceneCollectionSignal2UI>().AddListener((id, state) => states.Add(id + state));
            var collect = app.Get<SceneCollectionSignal2Cmd>();
            // Before login the collect gets no UI answer, so states ends with only the two
            // logged-in answers.
            collect.Dispatch(new SceneCollectionRequestData { sceneId = "s1", state = 1 });
            var user = app.LoginAs("13800000001");
            collect.Dispatch(new SceneCollectionRequestData { sceneId = "s1", state = 1 });
            Assert.True(app.RunUntil(() => states.Count == 1));
            collect.Dispatch(new SceneCollectionRequestData { sceneId = "s1", state = 0 });
            Assert.True(app.RunUntil(() => states.Count == 2));
            // Each entry is the scene id followed by the state.
            Assert.Equal(new[] { "s11", "s10" }, states);
            Assert.Empty(SceneModel.Instance.collected);
            // Uncollecting empties both the model and the user's list on the server.
            Assert.Empty(app.Server.SceneCollections[user.id]);
        }

        [Fact]
        public void DownloadSkipsDownloadedScenesAndSyncs()
        {
            using var app = HomeTests.Start();
            var user = app.LoginAs("13800000001");
            // A local scene.dat marks s1 as already downloaded.
            var kept = DownloadFiles.LocalPath("Scene", "s1", "scene.dat");
            File.WriteAllText(kept, "kept");
            var done = new List<string>();
            app.Get<SceneDownloadFinishSignal2UI>().AddListener(done.Add);
            // Only s3 is fetched and s1's file keeps its text, yet both ids reach the server's
            // case list.
            app.Get<SceneBatchDownSignal2Cmd>().Dispatch(new SceneBatchDownRequestData { sceneIds = { "s1", "s3" } });
            Assert.True(app.RunUntil(() => app.Server.SceneCases.ContainsKey(user.id)));
            Assert.Equal(new[] { "s3" }, done);
            Assert.Equal("kept", File.ReadAllText(kept));
            Assert.Equal(new[] { "s1", "s3" }, app.Server.SceneCases[user.id]);
        }

        [Fact]
        public void OpenShowsAndRecordsAFreeSceneNotOneToBuy()
        {
            using var app = HomeTests.Start();
            app.LoginAs("13800000001");
            bool refused = false;
            // The refusal shows only as a log line, so the test watches StubLoop's log.
            StubLoop.LogReceived += (line, type) => refused |= line.Contains("s2 must be bought");
            var saved = new SceneSaved { id = "v1", scene_id = "s2", data = "[{\"id\":\"f\",\"width\":4900}]" };
            // s2 must be bought, so its saved layout does not open the 3D view.
            app.Get<SceneSavedOpenSignal2Cmd>().Dispatch(S("s2"), saved);
            Assert.True(app.RunUntil(() => refused));
            Assert.False(Open(UIType.Scene3dHomeView));
            app.Get<SceneOpenSignal2Cmd>().Dispatch(S("s3"));
            // The same saved layout is reused for the free scene s1.
            saved.scene_id = "s1";
            app.Get<SceneSavedOpenSignal2Cmd>().Dispatch(S("s1"), saved);
            Assert.True(Open(UIType.Scene3dHomeView));
            Assert.Same(saved, SceneModel.Instance.currentSaved);
            // The boards come from the saved data string: one board, f.
            Assert.Equal("f", lantalix.strange.scene3d.PaveModel.Instance.boards.Single().id);
            app.Get<SceneOpenSignal2Cmd>().Dispatch(S("s3"));
            // s3, opened first and again last, moves to the front instead of appearing twice: s1,
            // s3 becomes s3, s1.
            Assert.Equal(new[] { "s3", "s1" }, SceneModel.Instance.recent.Select(s => s.id));
        }

        [Fact]
        public void FastRenderPreviewAndSeeOpenTheirViews()
        {
            using var app = HomeTests.Start();
            bool loaded = false;
            ENewPage? seen = null;
            app.Get<FastRenderSceneLoadedSignal2UI>().AddListener(() => loaded = true);
            app.Get<SceneSeeSignal2UI>().AddListener(p => seen = p);
            app.Get<FastRenderSceneOpenSingal2Cmd>().Dispatch(1, S("s1"));
            Assert.True(app.RunUntil(() => loaded));
            Assert.True(Open(UIType.FastRenderHomeView));
            app.Get<ScenePreviewSignal2Cmd>().Dispatch(S("s2"));
            Assert.True(Open(UIType.ScenePreviewView));
            // The see command passes its page on to the UI signal.
            app.Get<SceneSeeSignal2Cmd>().Dispatch(ENewPage.Mine);
            Assert.Equal(ENewPage.Mine, seen);
        }

        [Fact]
        public void CustomAdsAndPhoneComeFromTheServer()
        {
            using var app = new AppHarness();
            // The banner belongs to the logged-in user and links s2.
            app.Server.AddCustomBanner(app.LoginAs("13800000009").id, "ad/1.jpg", "s2");
            List<CustBanerData> own = null, empty = null;
            string phone = null;
            app.Get<SceneCustomAdSignal2UI>().AddListener(b => own = b);
            app.Get<SceneCustomEmptyAdSignal2UI>().AddListener(b => empty = b);
            app.Get<SceneCustomPhoneSignal2UI>().AddListener(p => phone = p);
            app.Get<SceneCustomAdSignal2Cmd>().Dispatch();
            app.Get<SceneCustomEmptyAdSignal2Cmd>().Dispatch();
            app.Get<SceneCustomPhoneSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => own != null && empty != null && phone != null));
            Assert.Equal("ad/1.jpg", own.Single().image);
            // The empty-ad list links s1 and s3, not the user's banner.
            Assert.Equal(new[] { "s1", "s3" }, empty.Select(b => b.link));
            // The phone returned is the logged-in user's mobile.
            Assert.Equal("13800000009", phone);
        }

        [Fact]
        public void BatchDeleteOnEachPageFinishesAfterTheLast()
        {
            using var app = HomeTests.Start();
            var user = app.LoginAs("13800000001");
            SceneModel model = SceneModel.Instance;
            var deleted = new List<string>();
            int finished = 0;
            app.Get<SceneDeleteSignal2UI>().AddListener(s => deleted.Add(s.id));
            app.Get<SceneBatchDeleteFinishSignal2UI>().AddListener(() => finished++);
            var delete = app.Get<SceneBatchDeleteSignal2Cmd>();
            // s1 and s3 are both downloaded, so deleting s1 on the Download page leaves s3.
            File.WriteAllText(DownloadFiles.LocalPath("Scene", "s1", "scene.dat"), "");
            File.WriteAllText(DownloadFiles.LocalPath("Scene", "s3", "scene.dat"), "");
            delete.Dispatch(L("s1"), EScenePage.Download, null);
            // The local file goes during Dispatch; the server's case list is synced afterwards.
            Assert.False(SceneModel.IsDownloaded(S("s1")));
            Assert.True(app.RunUntil(() => app.Server.SceneCases.ContainsKey(user.id)));
            Assert.Equal(new[] { "s3" }, app.Server.SceneCases[user.id]);
            model.saved.Add(new SceneSaved { id = "v1", scene_id = "s2" });
            // On the Saved page the scene's saved layouts are removed.
            delete.Dispatch(L("s2"), EScenePage.Saved, null);
            Assert.Empty(model.saved);
            app.Server.SceneCollections[user.id] = new List<string> { "s3", "s4" };
            model.collected.AddRange(new[] { "s3", "s4" });
            // On the Collect page both collections are removed on the server.
            delete.Dispatch(L("s3", "s4"), EScenePage.Collect, null);
            // One finish per batch, three batches.
            Assert.True(app.RunUntil(() => finished == 3));
            Assert.Empty(app.Server.SceneCollections[user.id]);
            // The first two deletes come in order; s3 and s4 make four in all.
            Assert.Equal(new[] { "s1", "s2" }, deleted.Take(2));
            Assert.Equal(4, deleted.Count);
        }
    }
}
