/*
 * Tests paving in the 3D scene: product lists and filters, laying products, patterns and lines on
 * boards, cutting and piece editing into custom products, save, quit and reopen, capture and
 * share, collections and the CAD mail. Every test starts from the scene the constructor opens, and
 * the board and texture sizes set there give the numbers asserted below. Most commands answer
 * during Dispatch, so checks follow directly; RunUntil is used where the server answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.component;
using com.fenmelix.dm;
using com.fenmelix.UI;
using com.fenmelix.util;
using lantalix.strange.common;
using lantalix.strange.home.scene;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using UnityEngine;
using Xunit;

namespace Lantalix.Tests
{
    public class PaveTests : IDisposable
    {
        private readonly AppHarness app = new AppHarness();
        private readonly PaveModel m = PaveModel.Instance;

        // Case s1 opened on a floor (selected) and a wall; a camera; the pictures of p1, p2 and p3.
        public PaveTests()
        {
            // Open needs the first third_scene, which is not there when the harness starts.
            app.RunUntil(() => BaseDataModel.Instance.Data.third_scene.Count > 0);
            // Floor f is 4900 by 3700 and wall w 2400 by 2400; the floor is selected so product
            // commands apply to it.
            m.Open(BaseDataModel.Instance.Data.third_scene[0], new List<ApplyBoard> { new ApplyBoard { id = "f", width = 4900, height = 3700 }, new ApplyBoard { id = "w", width = 2400, height = 2400 } });
            m.selected = m.boards[0];
            new GameObject("cam") { tag = "MainCamera" }.AddComponent<Camera>();
            // p1's texture is 480x240, twice p2's and p3's in each direction.
            FileUtil.SaveFile(Path.Combine(app.DataPath, "Product/p1/texture.jpg"), new Texture2D(480, 240).EncodeToJPG());
            FileUtil.SaveFile(Path.Combine(app.DataPath, "Product/p2/texture.jpg"), new Texture2D(240, 120).EncodeToJPG());
            FileUtil.SaveFile(Path.Combine(app.DataPath, "Product/p3/texture.jpg"), new Texture2D(240, 120).EncodeToJPG());
        }

        public void Dispose()
        {
            app.Dispose();
        }

        private T G<T>()
        {
            return app.Get<T>();
        }

        [Fact]
        public void ListsKeepProductsOfEveryOptionOrTheKey()
        {
            string ids = null;
            // Ids are joined with commas, so an empty list compares as an empty string.
            G<SceneProducListRefreshViewSignal>().AddListener((l, t) => ids = string.Join(",", l.Select(p => p.id)));
            // With both dictionary options chosen only p1 remains.
            G<CommonProductFilterSignal2Cmd>().Dispatch(new[] { "d301", "d401" }.Select(d => new DropDownOption { dictId = d }).ToList());
            Assert.Equal("p1", ids);
            G<EnterpriseProductFilterSignal2Cmd>().Dispatch("e1", new List<DropDownOption> { new DropDownOption { dictId = "ec2" } });
            Assert.Equal("p6", ids);
            G<EnterpriseProductSearchSignal2Cmd>().Dispatch("E2-");
            // The search E2- finds nothing in the enterprise list.
            Assert.Equal("", ids);
            CustomModel.Instance.stones.Add(new TCustomizeProduct { id = "u1", name = "白" });
            G<CustomProductSearchSignal2Cmd>().Dispatch("白");
            Assert.Equal("u1", ids);
            G<PaveListRefreshViewSignal>().AddListener(l => ids = l.Single().id);
            G<ProcessProductFilterSignal2Cmd>().Dispatch(new PaveFilterOption { categoryId = "ps2" });
            Assert.Equal("pv2", ids);
        }

        [Fact]
        public void ApplyLaysProductsPatternsAndLines()
        {
            List<bool> done = new List<bool>();
            G<PaveProcessDoneSignal>().AddListener(done.Add);
            ApplyBoard f = m.boards[0];
            G<SceneProductSelectedSignal2Cmd>().Dispatch(m.Product("p1"));
            // p1 on the 4900x3700 floor makes 3 columns by 4 rows.
            Assert.Equal(new[] { 3, 4 }, new[] { f.columns, f.rows });
            // A 150 line of p2 (1200) round 16600 at its middle; 4600x3400 left inside.
            G<WaveGuideProductApplySignal2Cmd>().Dispatch(new PaveWaveApplyPara { id = "w1", boardId = "f" });
            // 16600 / 1200 = 13.8, so the line takes 14 pieces, and the tiles in the smaller inner
            // area drop to 2 columns by 3 rows.
            Assert.Equal(new[] { 14, 2, 3 }, new[] { f.linePieces, f.columns, f.rows });
            G<PinHuaProductApplySignal2cmd>().Dispatch(new PaveWaveApplyPara { id = "pv1", boardId = "w" });
            // Pattern pv1 fills the wall with p1 and p2.
            Assert.Equal(new[] { "p1", "p2" }, m.boards[1].lumps);
            G<ApplyComposedProductSignal2Cmd>().Dispatch(new ComposedPara { productId = "c", productIds = { "p2", "p3" } });
            Assert.Equal(new[] { 2, 6 }, new[] { f.columns, f.rows });
            // No board selected: the fifth apply reports false on PaveProcessDoneSignal, while the
            // four before reported true.
            m.selected = null;
            G<SceneProductSelectedSignal2Cmd>().Dispatch(m.Product("p2"));
            Assert.Equal(new[] { true, true, true, true, false }, done);
        }

        [Fact]
        public void PiecesTurnAndSaveAsOneCustomProduct()
        {
            Texture2D tex = null;
            int shown = -1;
            G<PieceProductImportSiganl>().AddListener((p, t) => tex = t);
            G<ProcessViewRefreshSignal>().AddListener((t, s, i) => { tex = t; shown = i; });
            G<PieceTypeChangeSignal2Cmd>().Dispatch(PieceType.Quarter, m.Product("p2"));
            // The imported texture is p2's full 240 pixels wide.
            Assert.Equal(240, tex.width);
            G<PieceSelectSignal2Cmd>().Dispatch("1");
            G<PieceProcessSignal2Cmd>().Dispatch(TextrueProcessType.Rotate);
            // Rotating piece 1 turns the 240x120 texture to 120 wide, and the refresh names piece
            // 1.
            Assert.Equal(new[] { 1, 120 }, new[] { shown, tex.width });
            // The saved pieces become one custom product sized by their layout.
            G<SavePieceProductSignal2Cmd>().Dispatch(new SavePiecesPara());
            // Rows of 1200+600 by 1200 and 2400 by 600.
            Assert.Equal(new[] { 2400, 1800 }, new[] { CustomModel.Instance.stones[0].width, CustomModel.Instance.stones[0].height });
        }

        [Fact]
        public void CutMakesACustomProductOfARegionInsideTheProductOnly()
        {
            Texture2D cut = null;
            G<CutProductSelectSignal>().AddListener((p, t) => cut = t);
            // Its right edge, 1800+800=2600, goes past what the accepted cut below reaches,
            // 1200+1200=2400, so nothing is saved.
            G<CuttingSaveSignal2Cmd>().Dispatch(new CutPara { productId = "p1", rect = new Rect(1800, 0, 800, 600) });
            Assert.Empty(CustomModel.Instance.stones);
            G<CuttingSaveSignal2Cmd>().Dispatch(new CutPara { productId = "p1", rect = new Rect(1200, 600, 1200, 600) });
            // The 1200-wide cut takes 240 of the 480 pixels of p1's texture, and its file is
            // written under the data path.
            Assert.Equal(new[] { 1200, 600, 240 }, new[] { CustomModel.Instance.stones[0].width, CustomModel.Instance.stones[0].height, cut.width });
            Assert.True(File.Exists(Path.Combine(app.DataPath, CustomModel.Instance.stones[0].file_path)));
        }

        [Fact]
        public void SaveToCustomAndToPhoto()
        {
            TCustomizeProduct added = null;
            G<AddCustomizeProductSignal>().AddListener(c => added = c);
            G<Save2CustomizeSignal2Cmd>().Dispatch(new TCustomizeProduct());
            // The signalled product is the very one added to CustomModel.
            Assert.Contains(added, CustomModel.Instance.stones);
            G<Save2PhotoSignal2Cmd>().Dispatch();
            // The photo is the single IOsReciveObj request; after six characters it names an
            // existing file.
            Assert.True(File.Exists(IOsReciveObj.Instance.Requests.Single().Substring(6)));
        }

        [Fact]
        public void SaveQuitAndReopenRestoresThePaving()
        {
            // Home page opened under the 3D view, so quitting has a page to return to.
            ViewManager.Instance.Open(new BaseUI(UIType.HomePageView, UIPriority.One));
            ViewManager.Instance.Open(new BaseUI(UIType.Scene3dHomeView, UIPriority.Two), true);
            int saved = 0;
            G<SceneSaveSignal2UI>().AddListener(() => saved++);
            G<SceneProductSelectedSignal2Cmd>().Dispatch(m.Product("p1"));
            // Saves under name a, giving the single SceneModel.saved entry reopened below.
            G<SceneSaveSignal2Cmd>().Dispatch("a");
            G<SceneQuitSignal2Cmd>().Dispatch();
            Assert.Null(UIManager.Instance.ContainsKey(UIType.Scene3dHomeView));
            Assert.True(UIManager.Instance.ContainsKey(UIType.HomePageView).activeSelf);
            G<SceneSavedOpenSignal2Cmd>().Dispatch(BaseDataModel.Instance.Data.third_scene[0], SceneModel.Instance.saved.Single());
            // One save answer, and reopening restores p1's 3 columns on f.
            Assert.Equal(new[] { 1, 3 }, new[] { saved, m.Board("f").columns });
        }

        [Fact]
        public void CaptureAndShareTheScene()
        {
            List<TSceneShareCase> shared = null;
            G<ShowShareSceneSignal2Cmd>().AddListener(l => shared = l);
            G<CaptureSceneSignal2Cmd>().Dispatch();
            // Capture writes its JPG under the scene's own folder.
            Assert.True(File.Exists(Path.Combine(app.DataPath, "Scene/s1/capture.jpg")));
            G<SceneShareSignal2Cmd>().Dispatch();
            // The share list holds an s1 case whose picture file exists.
            Assert.True(File.Exists(shared.Single(c => c.scene_id == "s1").picture));
        }

        [Fact]
        public void CasesAndCollectionsKeepTheUsersLists()
        {
            G<PaveCollectSignal2Cmd>().Dispatch(new PaveCollectRequestData { paveId = "pv1", state = 1 });
            // Without a login the server logs 401 for the collect call.
            Assert.True(app.RunUntil(() => app.Server.LogLines.Contains("/api/pave-collect -> 401")));
            app.LoginAs("13800000001");
            G<PaveAddCaseSignal2Cmd>().Dispatch(new AddPaveCaseRequestData { paveId = "pv2" });
            G<WaveGuideCollectSignal2Cmd>().Dispatch(new WaveGuideCollectRequestData { waveGuideId = "w2", state = 1 });
            G<PaveCollectSignal2Cmd>().Dispatch(new PaveCollectRequestData { paveId = "pv1", state = 1 });
            // One case, one line collect and one pave collect make three.
            Assert.True(app.RunUntil(() => m.cases.Count + m.waveCollects.Count + m.paveCollects.Count == 3));
            // With state left unset the collection is removed.
            G<PaveCollectSignal2Cmd>().Dispatch(new PaveCollectRequestData { paveId = "pv1" });
            Assert.True(app.RunUntil(() => m.paveCollects.Count == 0));
        }

        [Fact]
        public void CadSendsTheLayoutForTheUsersMail()
        {
            app.LoginAs("13800000001");
            List<int> codes = new List<int>();
            G<CadSenderDoneSignal>().AddListener(codes.Add);
            G<CadSenderSignal2Cmd>().Dispatch(new CadSenderRequestData { email = "a" });
            // These waits are not asserted; the codes check below covers them.
            app.RunUntil(() => codes.Count == 1);
            G<SceneProductSelectedSignal2Cmd>().Dispatch(m.Product("p1"));
            G<CadSenderSignal2Cmd>().Dispatch(new CadSenderRequestData { email = "a@b.cn" });
            app.RunUntil(() => codes.Count == 2);
            // The first send, with address a and nothing laid, answers 1; after p1 is laid a full
            // address answers 0.
            Assert.Equal(new[] { 1, 0 }, codes);
            // The mail sent holds the layout as JSON with p1's id.
            Assert.Contains("\"productId\":\"p1\"", app.Server.CadMails.Single());
        }
    }
}
