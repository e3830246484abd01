/*
 * Payment tests for cloud space, membership and scenes, each in a fresh AppHarness whose stub
 * server keeps orders, paid marks and granted space. A purchase command opens the payment view,
 * and the test stands in for its web page by raising UniWebView messages. The app's confirmation
 * then runs against the server, so a grant only follows after MarkPaid. Tip reads the tips box the
 * app shows and is shared with the other test classes.
 */
using System.Collections.Generic;
using Backend;
using com.fenmelix.UI;
using lantalix.strange.buy;
using lantalix.strange.common;
using lantalix.strange.model;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Lantalix.Tests
{
    public class BuyTests
    {
        /// <summary>
        /// Returns the tips box title and content joined with no separator, or null while no box is
        /// open.
        /// </summary>
        public static string Tip()
        {
            GameObject box = GameObject.Find("TipsBox");
            return box == null ? null : box.transform.Find("Title").GetComponent<Text>().text + box.transform.Find("Content").GetComponent<Text>().text;
        }

        /// <summary>
        /// Waits for UIManager to hold the payment view and returns its ZhiFuView component.
        /// </summary>
        private static ZhiFuView PayPage(AppHarness app)
        {
            Assert.True(app.RunUntil(() => UIManager.Instance.ContainsKey(UIType.ZhiFuView) != null));
            return UIManager.Instance.ContainsKey(UIType.ZhiFuView).GetComponent<ZhiFuView>();
        }

        /// <summary>
        /// Sends the message the payment page raises to pay. The prepay id is wx plus the order
        /// number, followed by the order type and number as query arguments.
        /// </summary>
        private static void PayOnPage(ZhiFuView page, Order order)
        {
            page.webWiew.SimulateMessage("uniwebview://buy?prepayid=wx" + order.no + "&order_type=" + order.type + "&order_no=" + order.no);
        }

        [Fact]
        public void PaymentPageShowsTheFailureTipThenThePageAgain()
        {
            using (AppHarness app = new AppHarness())
            {
                app.LoginAs("13800000001");
                app.Get<BuyCloudSignal2Cmd>().Dispatch();
                ZhiFuView page = PayPage(app);
                Assert.Equal(AppConst.ZhiFuUrl, page.webWiew.Url);
                // The title arrives percent-encoded, and the message parser unescapes it before it
                // reaches TitleTxt.
                page.webWiew.SimulateMessage("uniwebview://title?title=%E6%94%AF%E4%BB%98");
                Assert.Equal("支付", page.transform.Find("Top/TitleTxt").GetComponent<Text>().text);

                // With PayState left at its starting value, paying ends in the failure tip with
                // the web view hidden. SureBtn brings the web view back, and no sure-buy request
                // ever reaches the server.
                PayOnPage(page, app.Server.Orders[0]);
                Assert.Equal("支付失败", Tip());
                Assert.False(page.webWiew.gameObject.activeSelf);
                GameObject.Find("TipsBox").transform.Find("SureBtn").GetComponent<Button>().onClick.Invoke();
                Assert.True(page.webWiew.gameObject.activeSelf);
                app.RunFrames(30);
                Assert.DoesNotContain(app.Server.LogLines, l => l.Contains("sure-buy"));

                // ReturnBtn closes the payment view.
                page.transform.Find("Top/ReturnBtn").GetComponent<Button>().onClick.Invoke();
                Assert.Null(UIManager.Instance.ContainsKey(UIType.ZhiFuView));
            }
        }

        [Fact]
        public void CloudOrderPaidByTheWalletOnlyGrantsSpaceOnceTheServerHasThePayment()
        {
            using (AppHarness app = new AppHarness())
            {
                User user = app.LoginAs("13800000001");
                // Two stored files of 300 and 700 bytes give the used total of 1000 checked at the
                // end.
                app.Server.Stored[user.id] = new Dictionary<string, long> { { "a.jpg", 300 }, { "b.mp4", 700 } };
                string done = null;
                QueryCloudResponse.Data cloud = null;
                app.Get<SureBuyDoneSignal2UI>().AddListener(no => done = no);
                app.Get<QueryCloudSignal2UI>().AddListener(d => cloud = d);
                app.Get<BuyCloudSignal2Cmd>().Dispatch();
                ZhiFuView page = PayPage(app);
                Order order = app.Server.Orders[0];

                // PayState 0 makes the app confirm with the server, which answers unpaid until
                // MarkPaid.
                IOsReciveObj.Instance.PayState = "0";
                PayOnPage(page, order);
                Assert.True(app.RunUntil(() => Tip() == "订单未支付"));
                Assert.Null(done);
                Assert.False(app.Server.CloudBought.ContainsKey(user.id));

                app.Server.MarkPaid(order.no);
                PayOnPage(page, order);
                Assert.True(app.RunUntil(() => done == order.no));
                // A repeat payment message for the same order must not add space: the total stays
                // at the free space plus one CloudPack.
                PayOnPage(page, order);
                app.RunFrames(30);
                app.Get<QueryCloudSignal2Cmd>().Dispatch();
                Assert.True(app.RunUntil(() => cloud != null));
                Assert.Equal(1000, cloud.used);
                Assert.Equal(app.Server.CloudFreeSpace + StubServer.CloudPack, cloud.total);
            }
        }

        [Fact]
        public void MembershipIsOnlyGivenForAPaidOrder()
        {
            using (AppHarness app = new AppHarness())
            {
                app.LoginAs("13800000001");
                List<int> states = new List<int>();
                GetmInfoResponse info = null;
                app.Get<SureBuyMemberSignal2UI>().AddListener(states.Add);
                app.Get<GetmInfoSignal2UI>().AddListener(r => info = r);
                app.Get<BuyMemberSignal2Cmd>().Dispatch();
                PayPage(app);

                // Confirming before the order is paid gives state 0 and after MarkPaid gives state
                // 1, so the states read 0 then 1.
                app.Get<SureBuyMemeberSignal2Cmd>().Dispatch();
                Assert.True(app.RunUntil(() => states.Count == 1));
                app.Server.MarkPaid(app.Server.Orders[0].no);
                app.Get<SureBuyMemeberSignal2Cmd>().Dispatch();
                Assert.True(app.RunUntil(() => states.Count == 2));
                app.Get<GetmInfoSignal2Cmd>().Dispatch();
                Assert.True(app.RunUntil(() => info != null));
                Assert.Equal(new[] { 0, 1 }, states);
                Assert.Equal(1, UserModel.Instance.member.level);
                // Membership runs one year from today, compared in yyyy-MM-dd form.
                Assert.Equal(System.DateTime.Now.AddYears(1).ToString("yyyy-MM-dd"), info.data.expire);
            }
        }

        [Fact]
        public void SceneNeedsBuyingUnlessFreeOrOwned()
        {
            using (AppHarness app = new AppHarness())
            {
                List<int> need = new List<int>();
                string done = null;
                app.Get<CheckSceneNeedBuySignal2UI>().AddListener(need.Add);
                app.Get<SureBuyDoneSignal2UI>().AddListener(no => done = no);
                // Free s1, asked by a guest.
                app.Get<CheckSceneNeedBuySignal2Cmd>().Dispatch("s1");
                Assert.True(app.RunUntil(() => need.Count == 1));
                app.LoginAs("13800000001");
                app.Get<CheckSceneNeedBuySignal2Cmd>().Dispatch("s2");
                Assert.True(app.RunUntil(() => need.Count == 2));

                // Buying the free s1 only shows a tip and creates no order. s2 goes through the
                // payment view, MarkPaid and a scene confirmation.
                app.Get<BuySceneSignal2Cmd>().Dispatch("s1");
                Assert.True(app.RunUntil(() => Tip() != null));
                Assert.Empty(app.Server.Orders);
                app.Get<BuySceneSignal2Cmd>().Dispatch("s2");
                PayPage(app);
                Order order = app.Server.Orders[0];
                app.Server.MarkPaid(order.no);
                app.Get<SureBuySignal2Cmd>().Dispatch(new SureBuyPara { order_type = "scene", order_no = order.no });
                Assert.True(app.RunUntil(() => done == order.no));
                app.Get<CheckSceneNeedBuySignal2Cmd>().Dispatch("s2");
                Assert.True(app.RunUntil(() => need.Count == 3));
                // The free s1 gives 0, s2 before purchase gives 1, and s2 once owned gives 0.
                Assert.Equal(new[] { 0, 1, 0 }, need);
            }
        }
    }
}
