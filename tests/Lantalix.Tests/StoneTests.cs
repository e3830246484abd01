/*
 * Exercises the stone screens end to end through an AppHarness: each test starts the app, waits
 * for the catalogue, dispatches command signals and observes the replies on the matching UI
 * signals or in the data of the opened views. RunUntil waits for a reply and its result is
 * asserted true, while RunFrames lets time pass where nothing may arrive. Server-side effects are
 * checked through app.Server (log lines, collects, orders) and local ones through
 * StoneModel.Instance.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using Xunit;

namespace Lantalix.Tests
{
    public class StoneTests
    {
        /// <summary>
        /// Waits until at least one product is loaded, so P lookups and later dispatches see the
        /// catalogue; every test disposes the harness with using.
        /// </summary>
        internal static AppHarness Start()
        {
            AppHarness app = new AppHarness();
            Assert.True(app.RunUntil(() => BaseDataModel.Instance.Data.product.Count > 0));
            return app;
        }

        /// <summary>
        /// Tests compare its result with Assert.Same, so they rely on repeated lookups of one id
        /// returning the same instance.
        /// </summary>
        internal static TProduct P(string id)
        {
            return StoneModel.FindProduct(id);
        }

        /// <summary>
        /// Returns the data the open view of that type was given; it is only called where that view
        /// is expected to be open.
        /// </summary>
        internal static object Shown(UIType type)
        {
            return UIManager.Instance.ContainsKey(type).GetComponent<BaseView>().UI.Data;
        }

        [Fact]
        public void NewBannersShowStonesOfTheCatalogue()
        {
            using AppHarness app = Start();
            List<NewBanerData> banners = null;
            // The listener is attached before the dispatch so the reply cannot be missed.
            app.Get<StoneNewAdSignal2UI>().AddListener(b => banners = b);
            app.Get<StoneNewAdSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => banners != null));
            Assert.Equal(3, banners.Count);
            Assert.All(banners, b => Assert.Equal(P(b.productId).logo, b.image));
        }

        [Fact]
        public void ScreensOpenWithTheirData()
        {
            using AppHarness app = Start();
            // The same signal opens a different view by product: p4 goes to the landscape detail
            // view, p2 to the product detail view.
            app.Get<StoneProductDetailSignal2Cmd>().Dispatch(P("p4"));
            Assert.Same(P("p4"), Shown(UIType.StoneLandscapeDetailView));
            app.Get<StoneProductDetailSignal2Cmd>().Dispatch(P("p2"));
            Assert.Same(P("p2"), Shown(UIType.StoneProductDetailView));
            // The buy view takes no argument and shows p2, the product last sent to detail, so
            // this step depends on the order above.
            app.Get<StoneBuySignal2Cmd>().Dispatch();
            Assert.Same(P("p2"), Shown(UIType.StoneBuyView));
            app.Get<StoneOrderContactSignal2Cmd>().Dispatch();
            Assert.Equal("sp2", ((TProductSupplier)Shown(UIType.StoneOrderContactView)).id);
            TProductSupplier supplier = BaseDataModel.Instance.Data.third_product_supplier[0];
            app.Get<StoneSupplierDetailSignal2Cmd>().Dispatch(supplier);
            Assert.Same(supplier, Shown(UIType.StoneSupplierDetailView));
            ApplyBoard board = new ApplyBoard();
            app.Get<StoneSmallDetailSignal2Cmd>().Dispatch(board);
            Assert.Same(board, Shown(UIType.StoneSmallDetailView));
            // The download and delete pages receive the dispatched number itself as their data.
            app.Get<DownloadCenterSignal2Cmd>().Dispatch(2);
            Assert.Equal(2, Shown(UIType.DownloadPageView));
            app.Get<DeleteCenterSignal2Cmd>().Dispatch(1);
            Assert.Equal(1, Shown(UIType.DeletePageView));
        }

        [Fact]
        public void CollectUncollectAndGuestRefused()
        {
            using AppHarness app = Start();
            List<string> got = new List<string>();
            app.Get<StoneCollectSignal2UI>().AddListener((id, s) => got.Add("stone " + id + s));
            app.Get<EnterpriseCollectSignal2UI>().AddListener((id, s) => got.Add("enterprise " + id + s));
            StoneCollectSignal2Cmd collect = app.Get<StoneCollectSignal2Cmd>();
            collect.Dispatch(new StoneCollectRequestData { productId = "p1", state = 1 });
            app.RunFrames(30);
            // Not logged in yet, so the collect request must never reach the server.
            Assert.DoesNotContain(app.Server.LogLines, l => l.Contains("collect"));

            int user = app.LoginAs("13800000001").id;
            foreach (string step in new[] { "p11", "p51", "p10" })
            {
                // Each step holds product id and state: "p11" gives p1 with state '1' - '0' = 1
                // (collect) and "p10" gives p1 with state 0 (uncollect).
                collect.Dispatch(new StoneCollectRequestData { productId = step.Substring(0, 2), state = step[2] - '0' });
                int n = got.Count;
                // Waiting for each reply before the next dispatch keeps got in dispatch order.
                Assert.True(app.RunUntil(() => got.Count > n));
            }
            // p5 is answered on the enterprise signal, not the stone one.
            Assert.Equal(new[] { "stone p11", "enterprise p51", "stone p10" }, got);
            // After collecting p1 and p5 and uncollecting p1, only p5 remains, both locally and on
            // the server for that user.
            Assert.Equal(new[] { "p5" }, StoneModel.Instance.Collected);
            Assert.Equal(new[] { "p5" }, app.Server.ProductCollects[user]);
        }

        [Fact]
        public void NearSuppliersComeNearestFirstWithThePosition()
        {
            using AppHarness app = Start();
            string got = null;
            app.Get<StoneNearSuppliersSignal2UI>().AddListener((list, x, y) => got = string.Join(",", list.Select(s => s.id)) + " " + x + " " + y);
            app.Get<StoneNearSuppliersSignal2Cmd>().Dispatch(new StoneNearSupperlierRequestData { productId = "p1", longitude = "118.7", latitude = "24.9" });
            Assert.True(app.RunUntil(() => got != null));
            // Suppliers come nearest first, and the position is echoed back as the strings sent.
            Assert.Equal("sp3,sp1 118.7 24.9", got);
        }

        [Fact]
        public void DownloadSkipsDoneAndFailedOnesAndDeleteFinishesAfterTheLast()
        {
            using AppHarness app = Start();
            List<string> done = new List<string>();
            app.Get<StoneDownloadFinishSignal2UI>().AddListener(done.Add);
            app.Get<StoneBatchDownSignal2Cmd>().Dispatch(new List<TProduct> { P("p1") });
            Assert.True(app.RunUntil(() => done.Count == 1));
            TProduct broken = new TProduct { id = "px", file_path = "missing/px.jpg" };
            // p1 is already downloaded and px points at a missing file, so only p2 should finish.
            app.Get<StoneBatchDownSignal2Cmd>().Dispatch(new List<TProduct> { P("p1"), broken, P("p2") });
            Assert.True(app.RunUntil(() => done.Count == 2));
            // Extra frames prove no late finish arrives for p1 or px.
            app.RunFrames(30);
            Assert.Equal(new[] { "p1", "p2" }, done);
            Assert.Equal(done, StoneModel.Instance.Downloaded.OrderBy(id => id));
            string dir = Path.Combine(app.DataPath, "Product");
            // Downloads are stored as DataPath/Product/<id>/texture.jpg.
            Assert.True(File.Exists(dir + "/p2/texture.jpg"));

            List<int> left = new List<int>();
            // Records how many downloads remain at the moment the finish signal fires.
            app.Get<StoneBatchDeleteFinishSignal2UI>().AddListener(() => left.Add(StoneModel.Instance.Downloaded.Count));
            app.Get<StoneBatchDeleteSignal2Cmd>().Dispatch(new List<TProduct> { P("p1"), P("p2") });
            // Checked without waiting: exactly one finish fires during the dispatch, after both
            // products are removed.
            Assert.Equal(new[] { 0 }, left);
            Assert.Empty(Directory.GetDirectories(dir));
        }

        [Fact]
        public void OrdersRecordedUnpaidRefusedWithoutQuantityOrContactAndListed()
        {
            using AppHarness app = Start();
            List<string> got = new List<string>();
            app.Get<StoneOrderSignal2UI>().AddListener((no, code) => got.Add(code + " " + no));
            // Each entry is user suffix, count and contact: "1 0 Li" has count 0 and "1 3 " has an
            // empty contact, so both must be refused.
            foreach (string order in new[] { "1 0 Li", "1 3 ", "1 2 Li", "2 5 Wang" })
            {
                string[] f = order.Split(' ');
                // "1380000000" + "1" gives the user 13800000001.
                app.LoginAs("1380000000" + f[0]);
                app.Get<StoneOrderSignal2Cmd>().Dispatch(new StoneOrderRequestData { productId = "p1", count = int.Parse(f[1]), contact = f[2], mobile = "138" });
                int n = got.Count;
                Assert.True(app.RunUntil(() => got.Count > n));
            }
            // Refused orders reply with code 1 and an empty order number.
            Assert.Equal(new[] { "1 ", "1 " }, got.Take(2));
            Assert.All(app.Server.StoneOrders, o => Assert.Equal("unpaid", o.state));

            List<OrderData> list = null;
            // The order list is fetched for the product last sent to detail, here p1.
            app.Get<StoneProductDetailSignal2Cmd>().Dispatch(P("p1"));
            app.Get<StoneOrderListSignal2UI>().AddListener(l => list = l);
            app.Get<StoneOrderListSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => list != null));
            // Listed newest first; "0 " + order_no rebuilds the got entries of the two accepted
            // orders.
            Assert.Equal(new[] { got[3], got[2] }, list.Select(o => "0 " + o.order_no));
            Assert.Null(list[0].contact);

            app.Get<StoneOrderSelfSignal2Cmd>().Dispatch();
            // The self view is awaited because it opens only after its reply; it shows the orders
            // of the last login, user 13800000002.
            Assert.True(app.RunUntil(() => UIManager.Instance.ContainsKey(UIType.StoneOrderSelfView) != null));
            OrderData own = ((List<OrderData>)Shown(UIType.StoneOrderSelfView)).Single();
            Assert.Equal("5 Wang", own.count + " " + own.contact);
        }
    }
}
