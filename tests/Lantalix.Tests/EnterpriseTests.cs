/*
 * Checks the enterprise screens, the unlock gate on a locked enterprise's products, and the
 * download and delete notifications. Start, Shown and P come from StoneTests through the static
 * import. E reads an enterprise by id from EnterpriseModel. Listeners append to a plain list of
 * strings. Because server replies arrive over frames, each expected count is awaited with RunUntil
 * before the list is compared.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using Xunit;
using static Lantalix.Tests.StoneTests;

namespace Lantalix.Tests
{
    public class EnterpriseTests
    {
        /// <summary>
        /// Looks the enterprise up on every call; the Same checks below rely on each lookup
        /// yielding the same object.
        /// </summary>
        private static TEnterprise E(string id)
        {
            return EnterpriseModel.Find(id);
        }

        [Fact]
        public void ScreensOpenWithTheirData()
        {
            using AppHarness app = Start();
            app.Get<EnterpriseDetailSignal2Cmd>().Dispatch(E("e1"));
            Assert.Same(E("e1"), Shown(UIType.EnterpriseDetailView));
            BaseUI detail = UIManager.Instance.ContainsKey(UIType.EnterpriseDetailView).GetComponent<BaseView>().UI;
            // e1's detail lists exactly its products p5 and p6, in that order.
            Assert.Equal(new[] { "p5", "p6" }, ((EnterpriseDetailViewUI)detail).Products.Select(p => p.id));
            app.Get<EnterpriseProductDetailSignal2Cmd>().Dispatch(P("p6"));
            Assert.Same(P("p6"), Shown(UIType.EnterpriseProductDetailView));
            // The address command takes no argument, yet it shows e1, the enterprise whose detail
            // was opened.
            app.Get<EnterpriseAddressSignal2Cmd>().Dispatch();
            Assert.Same(E("e1"), Shown(UIType.EnterpriseAddressView));
            app.Get<EnterpriseUnlockShowSignal2Cmd>().Dispatch(E("e2"));
            Assert.Same(E("e2"), Shown(UIType.DownloadEnterpriseUnlockView));
        }

        [Fact]
        public void UnlockIsRefusedUntilTheServerGrantsItAndOnlyThenDownloads()
        {
            using AppHarness app = Start();
            int user = app.LoginAs("13800000001").id;
            List<string> got = new List<string>();
            app.Get<EnterpriseUnlockSignal2UI>().AddListener((ok, msg) => got.Add(ok + " " + msg));
            app.Get<EnterpriseDownloadFinishSignal2UI>().AddListener(got.Add);
            // Asking for p7 before any unlock only opens e2's unlock screen, both through a batch
            // download and through a product download.
            app.Get<StoneBatchDownSignal2Cmd>().Dispatch(new List<TProduct> { P("p7") });
            Assert.Same(E("e2"), Shown(UIType.DownloadEnterpriseUnlockView));
            app.Get<EnterpriseProductDownloadSignal2Cmd>().Dispatch(E("e2"));
            Assert.Same(E("e2"), Shown(UIType.DownloadEnterpriseUnlockView));

            // Without a grant the server refuses, and the listener gets false with the server's
            // message; a batch download made then still yields nothing after 30 frames.
            app.Get<EnterpriseUnlockSignal2Cmd>().Dispatch(new EnterpriseUnlockRequestData { enterpriseId = "e2" });
            Assert.True(app.RunUntil(() => got.Count == 1));
            app.Get<EnterpriseBatchDownSignal2Cmd>().Dispatch(new List<TProduct> { P("p7") });
            app.RunFrames(30);
            Assert.Equal(new[] { "False no right to unlock this enterprise" }, got);
            Assert.Empty(StoneModel.Instance.Downloaded);

            // Once granted, a fresh unlock succeeds and the product download reports p7 alone.
            app.Server.GrantUnlock(user, "e2");
            app.Get<EnterpriseUnlockSignal2Cmd>().Dispatch(new EnterpriseUnlockRequestData { enterpriseId = "e2" });
            Assert.True(app.RunUntil(() => got.Count == 2));
            app.Get<EnterpriseProductDownloadSignal2Cmd>().Dispatch(E("e2"));
            Assert.True(app.RunUntil(() => got.Count == 3));
            Assert.Equal(new[] { "True ok", "p7" }, got.Skip(1));
            // After logout the download right is gone, so an unlock does not carry over to the
            // next session.
            app.Get<LogoutSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => UserModel.Instance.token == null));
            Assert.False(EnterpriseModel.Instance.CanDownload(E("e2")));
        }

        [Fact]
        public void AllFinishComesAfterTheLastProductAndDeleteReportsTheEmptiedEnterprise()
        {
            using AppHarness app = Start();
            List<string> got = new List<string>();
            app.Get<EnterpriseDownloadFinishSignal2UI>().AddListener(got.Add);
            app.Get<EnterpriseDownloadAllFinishSignal2UI>().AddListener(e => got.Add("all " + e));
            // With the server stopped the download fails, yet the pending queue still empties, so
            // the failed attempt does not block the next one.
            app.Server.Stop();
            app.Get<EnterpriseProductDownloadSignal2Cmd>().Dispatch(E("e1"));
            Assert.True(app.RunUntil(() => EnterpriseModel.Instance.DownloadPending.Count == 0));
            app.Server.Start();
            app.Get<EnterpriseProductDownloadSignal2Cmd>().Dispatch(E("e1"));
            Assert.True(app.RunUntil(() => got.Contains("all e1")));
            app.Get<EnterpriseBatchDownSignal2Cmd>().Dispatch(new List<TProduct> { P("p5") });
            app.RunFrames(30);
            // Only three reports arrive: requesting p5 again adds nothing, all-finish is third,
            // and p5 and p6 may finish in either order, hence the sort.
            Assert.Equal(3, got.Count);
            Assert.Equal("all e1", got[2]);
            Assert.Equal(new[] { "p5", "p6" }, got.Take(2).OrderBy(x => x));
            Assert.True(File.Exists(Path.Combine(app.DataPath, "Product", "p6", "texture.jpg")));

            got.Clear();
            app.Get<EnterpriseDeleteFinishSignal2UI>().AddListener(e => got.Add("emptied " + e.id));
            app.Get<EnterpriseBatchDeleteFinishSignal2UI>().AddListener(() => got.Add("batch"));
            // Deleting p5 alone leaves e1 holding p6, so only the batch report fires; deleting p6
            // with p5 empties e1, which is reported before the batch report.
            app.Get<EnterpriseBatchDeleteSignal2Cmd>().Dispatch(new List<TProduct> { P("p5") });
            app.Get<EnterpriseBatchDeleteSignal2Cmd>().Dispatch(new List<TProduct> { P("p6"), P("p5") });
            Assert.Equal(new[] { "batch", "emptied e1", "batch" }, got);
            Assert.False(Directory.Exists(Path.Combine(app.DataPath, "Product", "p6")));
        }
    }
}
