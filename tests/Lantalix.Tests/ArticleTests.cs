/*
 * End-to-end xUnit tests of article publishing, editing and deletion, and of the shop page. Each
 * test runs in a fresh AppHarness that logs a user in and talks to its stub server. A test
 * dispatches a command signal, then runs frames through RunUntil or RunFrames until a done signal,
 * a model change or a view appears. It then checks the local models and what the server holds,
 * such as its article lists and the CloudUsed byte total. The helpers write real files under the
 * harness data folder, publish and wait for completion, and open the shop page through UIManager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.article;
using lantalix.strange.model;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Lantalix.Tests
{
    public class ArticleTests
    {
        /// <summary>
        /// Each size is the byte length of a zero-filled file with a fresh GUID name, so the sizes
        /// add up to the cloud usage the server reports: 300 and 700 give 1000.
        /// </summary>
        private static List<string> NewFiles(AppHarness app, params int[] sizes)
        {
            return sizes.Select(n =>
            {
                string path = Path.Combine(app.DataPath, Guid.NewGuid() + ".jpg");
                File.WriteAllBytes(path, new byte[n]);
                return path;
            }).ToList();
        }

        /// <summary>
        /// The one-shot listener is added before the dispatch so a fast completion is not missed,
        /// and it counts only the same article instance. That instance is returned so callers see
        /// the ids the command writes into it.
        /// </summary>
        private static TArticle Publish(AppHarness app, TArticle article)
        {
            bool done = false;
            app.Get<ArticlePublishDoneSignal>().AddOnce(a => done = a == article);
            app.Get<ArticlePublishSignal4Cmd>().Dispatch(article);
            Assert.True(app.RunUntil(() => done));
            return article;
        }

        /// <summary>
        /// ContainsKey returns the open view or null, so the wait ends once the shop page view
        /// exists.
        /// </summary>
        private static Transform OpenShopPage(AppHarness app)
        {
            app.Get<ArticleCardSignal4Cmd>().Dispatch(new ArticleCardRequestData { type = ArticleCardRequestData.ShopPage });
            Assert.True(app.RunUntil(() => UIManager.Instance.ContainsKey(UIType.MyYiDianView) != null));
            return UIManager.Instance.ContainsKey(UIType.MyYiDianView).transform;
        }

        /// <summary>
        /// Invokes the button's onClick directly with no input events; a wrong path makes Find
        /// return null and the test throws.
        /// </summary>
        private static void Click(Transform page, string path)
        {
            page.Find(path).GetComponent<Button>().onClick.Invoke();
        }

        [Fact]
        public void PublishUploadsEachFileThenTheServerGivesIdsAndANamelessOneIsRefused()
        {
            using (AppHarness app = new AppHarness())
            {
                int user = app.LoginAs("13800000001").id;
                List<string> progress = new List<string>();
                // Progress is recorded as done/total per uploaded file, so two files give 1/2 then
                // 2/2.
                app.Get<ArticleCntUploadSignal>().AddListener((done, total) => progress.Add(done + "/" + total));
                TArticle a = Publish(app, new TArticle { name = "A", files = NewFiles(app, 300, 700) });
                Assert.Equal(new[] { "1/2", "2/2" }, progress);
                // a1 and v1001 are the first ids the server hands out.
                Assert.Equal("a1", a.id);
                Assert.Equal("v1001", a.view_id);

                // An article with no name is refused with a tip at once. The 30 frames give any
                // stray request time to reach the server, which must still hold one article and
                // 300 + 700 = 1000 bytes.
                app.Get<ArticlePublishSignal4Cmd>().Dispatch(new TArticle { files = NewFiles(app, 10) });
                Assert.Equal("请输入标题", BuyTests.Tip());
                app.RunFrames(30);
                Assert.Single(app.Server.Articles[user]);
                Assert.Equal(1000, app.Server.CloudUsed(user));
            }
        }

        [Fact]
        public void AnEditedArticlePublishedAgainUploadsOnlyItsNewFile()
        {
            using (AppHarness app = new AppHarness())
            {
                int user = app.LoginAs("13800000001").id;
                TArticle a = Publish(app, new TArticle { name = "A", files = NewFiles(app, 300) });
                // The same instance gets a second file and is published again. Usage stays 300 +
                // 700 = 1000, so the first file was not sent twice, and the id a1 is kept.
                a.files.Add(NewFiles(app, 700)[0]);
                Publish(app, a);
                Assert.Equal("a1", a.id);
                Assert.Equal(a.files, app.Server.Articles[user].Single().files);
                Assert.Equal(1000, app.Server.CloudUsed(user));
            }
        }

        [Fact]
        public void ListEditsPreviewAndDeleteFollowTheServer()
        {
            using (AppHarness app = new AppHarness())
            {
                int user = app.LoginAs("13800000001").id;
                Publish(app, new TArticle { name = "A", files = NewFiles(app, 300) });
                // Clearing the local model makes the list below come from the server alone.
                ArticleModel.Reset();
                bool listed = false;
                app.Get<ArticleListSignal2UI>().AddListener(() => listed = true);
                app.Get<ArticleListSignal2Cmd>().Dispatch();
                Assert.True(app.RunUntil(() => listed));
                TArticle a = ArticleModel.Instance.Articles.Single();

                // The title is changed locally first; the command sends it, and the server copy
                // must follow.
                a.name = "B";
                bool refresh = false;
                app.Get<ArticleListRefreshSignal>().AddListener(() => refresh = true);
                app.Get<ArticleEditTitleSignal4Cmd>().Dispatch(a);
                Assert.True(app.RunUntil(() => refresh));
                Assert.Equal("B", app.Server.Articles[user][0].name);

                string logo = null, preview = null;
                app.Get<ArticleEditLogoDoneSignal>().AddListener(url => logo = url);
                app.Get<PreviewDoneSignal>().AddListener(url => preview = url);
                a.logo = NewFiles(app, 50)[0];
                // The logo edit and the preview run together. The preview address carries the user
                // id and count=1 for the one article.
                app.Get<ArticleEditLogoSignal4Cmd>().Dispatch(a);
                app.Get<ArticlePreviewSignal4Cmd>().Dispatch();
                Assert.True(app.RunUntil(() => logo != null && preview != null));
                Assert.Equal(logo, app.Server.Articles[user][0].logo);
                Assert.Equal(app.Server.Url + "/web/article/preview?user=" + user + "&count=1", preview);

                TArticle deleted = null;
                app.Get<ArticleDeleteDoneSignal>().AddListener(d => deleted = d);
                // Deleting empties both the model and the server and frees the file's 300 bytes.
                app.Get<ArticleDeleteSignal4Cmd>().Dispatch(a);
                Assert.True(app.RunUntil(() => deleted == a));
                Assert.Empty(ArticleModel.Instance.Articles);
                Assert.Empty(app.Server.Articles[user]);
                Assert.Equal(0, app.Server.CloudUsed(user));
            }
        }

        [Fact]
        public void ShopPageFollowsPublishAndDeleteAndShares()
        {
            using (AppHarness app = new AppHarness())
            {
                app.LoginAs("13800000001");
                // Zeroing MyYiDianTip makes the page show its tips panel. Closing the panel sets
                // the value to 1, which keeps it hidden when the page opens again near the end.
                AppConst.MyYiDianTip = 0;
                // A page opened with no articles lists the first one published.
                Transform page = OpenShopPage(app);
                TArticle a = Publish(app, new TArticle { name = "A" });
                // The first published article appears as the child named 2 under the scroll view.
                Assert.NotNull(page.Find("Main/Scroll View/2"));
                Click(page, "Main/Top/CloseBtn");
                // Closing the page and resetting the model makes the reopened page load its count
                // from the server.
                ArticleModel.Reset();
                page = OpenShopPage(app);
                Text count = page.Find("Main/Top/Text").GetComponent<Text>();
                Assert.Equal("我的微秀店铺(1)", count.text);
                Click(page, "Main/Tips/Bg/CloseBtn");
                Assert.Equal(1, AppConst.MyYiDianTip);
                Assert.False(page.Find("Main/Tips").gameObject.activeSelf);

                Publish(app, new TArticle { name = "B" });
                Assert.Equal("我的壹店(2)", count.text);
                // The delete runs asynchronously, so the test waits for the header count to drop
                // to 1.
                app.Get<ArticleDeleteSignal4Cmd>().Dispatch(a);
                Assert.True(app.RunUntil(() => count.text == "我的壹店(1)"));
                Click(page, "Main/Scroll View/2/ShareBtn");
                Click(page, "Main/ShareArticle/BG/Layout/FriendBtn");
                // Requests records each share request as kind|title|url. Item 2 now holds B, whose
                // view id is v1002.
                List<string> shared = IOsReciveObj.Instance.Requests;
                Assert.Equal("session|B|http://share.example:8080/wx/item?id=v1002", shared.Last());

                // As a guest, the shop button must send no shop-url request even after 30 frames;
                // as a signed-in user it opens the ShareShop panel.
                UserModel.Instance.isGuest = true;
                Click(page, "Main/Top/Button");
                app.RunFrames(30);
                Assert.DoesNotContain(app.Server.LogLines, l => l.Contains("shop-url"));
                UserModel.Instance.isGuest = false;
                Click(page, "Main/Top/Button");
                Assert.True(app.RunUntil(() => page.Find("Main/ShareShop").gameObject.activeSelf));
                Click(page, "Main/ShareShop/BG/Layout/PyqBtn");
                Assert.Equal("timeline|user0001|" + app.Server.Url + "/web/shop?id=1", shared.Last());

                Click(page, "Main/ShareShop/BG/Layout/HbBtn");
                // A poster share is sent as photo| followed by a file path, which must exist;
                // Substring(6) drops that prefix.
                Assert.True(app.RunUntil(() => shared.Last().StartsWith("photo|")));
                Assert.True(File.Exists(shared.Last().Substring(6)));
                Assert.Equal("已保存至相册！", BuyTests.Tip());

                // Create opens the article editor and closes the shop page. The page is reopened
                // after C is published to check that the tips panel stays hidden.
                Click(page, "Main/Bottom/CreateBtn");
                Assert.NotNull(UIManager.Instance.ContainsKey(UIType.EidtArticleView));
                Assert.Null(UIManager.Instance.ContainsKey(UIType.MyYiDianView));
                Publish(app, new TArticle { name = "C" });
                page = OpenShopPage(app);
                Assert.False(page.Find("Main/Tips").gameObject.activeSelf);
                Click(page, "Main/Top/CloseBtn");
                Assert.Null(UIManager.Instance.ContainsKey(UIType.MyYiDianView));
            }
        }
    }
}
