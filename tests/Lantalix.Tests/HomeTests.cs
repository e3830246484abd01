/*
 * Exercises the home screens' commands: menu switching, the big image and video views,
 * recommendations, batch downloads, filtering, and search with its history. Most tests begin with
 * Start, which waits until the base data holds scenes, because filter, search and downloads read
 * that catalogue. The other tests only need views or the server. Each command reports back through
 * a UI signal, and the tests collect those reports in lists to compare their order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.model;
using Xunit;

namespace Lantalix.Tests
{
    public class HomeTests
    {
        /// <summary>
        /// Fails through Assert if the catalogue's scene table never fills.
        /// </summary>
        internal static AppHarness Start()
        {
            AppHarness app = new AppHarness();
            Assert.True(app.RunUntil(() => BaseDataModel.Instance.Data.third_scene.Count > 0));
            return app;
        }

        /// <summary>
        /// A screen counts as open while UIManager still holds its object.
        /// </summary>
        static bool Open(UIType type) => UIManager.Instance.ContainsKey(type) != null;

        [Fact]
        public void HomeMenuImageAndVideoOpenTheirViews()
        {
            using AppHarness app = new AppHarness();
            var selected = new List<MainMenuType>();
            app.Get<SelectMainMenuSignal4UI>().AddListener(selected.Add);
            app.Get<EnterHomePageSignal4Cmd>().Dispatch(MainMenuType.Stone);
            Assert.True(Open(UIType.HomePageView) && Open(UIType.StonePageView));
            // Switching to Mine opens its page and closes the stone page; the selection signal
            // reports each menu in order.
            app.Get<MainMenuSignal4Cmd>().Dispatch(MainMenuType.Mine);
            Assert.True(Open(UIType.MinePageView));
            Assert.False(Open(UIType.StonePageView));
            Assert.Equal(new[] { MainMenuType.Stone, MainMenuType.Mine }, selected);
            var images = new BigImageData { urls = { "a.jpg", "b.jpg" }, index = 1 };
            app.Get<BigImageSignal2Cmd>().Dispatch(images);
            // The big image view holds the very data object that was dispatched.
            Assert.Same(images, UIManager.Instance.ContainsKey(UIType.BigImageView).GetComponent<BaseView>().UI.Data);
            app.Get<PlayVideoSignal2Cmd>().Dispatch(new VideoData { url = "v.mp4" });
            Assert.True(Open(UIType.VideoPlayerView));
        }

        [Fact]
        public void RecommendGivesBannersScenesAndTheirPictures()
        {
            using AppHarness app = Start();
            List<BanerData> banners = null;
            bool pictures = false;
            app.Get<RecommendAdSignal2UI>().AddListener(b => banners = b);
            app.Get<RecommendSceneDownloadSignal>().AddListener(() => pictures = true);
            app.Get<RecommendAdSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => pictures));
            Assert.Equal(new[] { "s1", "s3" }, HomeModel.Instance.recommends.Select(r => r.scene_id));
            // Banners list the two recommended scene ids first, then two scene video paths.
            Assert.Equal(new[] { "s1", "s3", "scene/s1/video.mp4", "scene/s2/video.mp4" }, banners.Select(b => b.link));
            Assert.True(File.Exists(DownloadFiles.LocalPath("Scene", "s3", "logo.jpg")));
        }

        [Fact]
        public void AllDownloadFetchesEachItemAndSkipsDownloadedOnes()
        {
            using AppHarness app = Start();
            // A file already at s1's scene path must come through unchanged, so downloaded items
            // are skipped, yet they still count in the progress.
            var kept = DownloadFiles.LocalPath("Scene", "s1", "scene.dat");
            File.WriteAllText(kept, "kept");
            var progress = new List<string>();
            app.Get<BatchDownloadSignal4UI>().AddListener((done, total) => progress.Add(done + "/" + total));
            // One list mixes scene ids and the product p2, and progress counts them all against a
            // total of 3.
            app.Get<AllDownloadSignal4Cmd>().Dispatch(new List<string> { "s1", "s3", "p2" });
            Assert.True(app.RunUntil(() => progress.Count == 3));
            Assert.Equal(new[] { "1/3", "2/3", "3/3" }, progress);
            Assert.Equal("kept", File.ReadAllText(kept));
            Assert.True(File.Exists(DownloadFiles.LocalPath("Product", "p2", "texture.jpg")));
        }

        [Fact]
        public void FilterKeepsTheRowsMatchingEveryValue()
        {
            using AppHarness app = Start();
            app.Get<OpenFilterSignal2Cmd>().Dispatch(FilterType.Scene, 1);
            Assert.True(Open(UIType.FilterView));
            var answers = new List<string>();
            app.Get<FilterSignal2UI>().AddListener((any, count) => answers.Add(any + ":" + count));
            var filter = app.Get<FilterSignal2Cmd>();
            // d101 and d201 together leave only s1, because a row must carry every chosen value.
            filter.Dispatch(FilterType.Scene, Paras("d101", "d201"), true);
            Assert.Equal(new[] { "s1" }, HomeModel.Instance.filterScenes.Select(s => s.id));
            Assert.True(Open(UIType.FilterResultView));
            filter.Dispatch(FilterType.Stone, Paras("d302"), false);
            Assert.Equal(new[] { "p2" }, HomeModel.Instance.filterProducts.Select(p => p.id));
            // d302 alone matched p2, but with d403 added nothing matches, which is reported as
            // False:0.
            filter.Dispatch(FilterType.Stone, Paras("d302", "d403"), false);
            Assert.Equal(new[] { "True:1", "True:1", "False:0" }, answers);
        }

        static List<FilterPara> Paras(params string[] ids) => ids.Select(id => new FilterPara { dictId = id }).ToList();

        [Fact]
        public void SearchByNameNumberOrSupplierKeepsTheHistory()
        {
            using AppHarness app = Start();
            var types = new List<SearchType>();
            int back = 0;
            app.Get<SearchTypeSignal2UI>().AddListener(types.Add);
            app.Get<SearchBackSignal2UI>().AddListener(() => back++);
            var search = app.Get<SearchSignal2Cmd>();
            search.Dispatch(SearchType.Stone, "泉州");
            Assert.Equal(new[] { "p1", "p3" }, HomeModel.Instance.searchStones.Select(p => p.id));
            Assert.True(Open(UIType.SearchResultView));
            // The main search reports type All and finds p4 among landscapes by its number.
            app.Get<SearchMainSignal2Cmd>().Dispatch("sc-004");
            Assert.Equal(new[] { "p4" }, HomeModel.Instance.searchLandscapes.Select(p => p.id));
            search.Dispatch(SearchType.Scene, "泉州");
            Assert.Empty(HomeModel.Instance.searchScenes);
            // A blank keyword only fires the back signal: no type is reported and the history is
            // unchanged.
            search.Dispatch(SearchType.Scene, " ");
            Assert.Equal(1, back);
            Assert.Equal(new[] { SearchType.Stone, SearchType.All, SearchType.Scene }, types);
            // The keyword searched twice appears once, kept in first-use order.
            Assert.Equal(new[] { "泉州", "sc-004" }, HomeModel.Instance.History);
        }

        [Fact]
        public void SearchKeysComeFromTheServerAndMergeTheHistory()
        {
            using AppHarness app = new AppHarness();
            bool? any = null;
            bool synced = false;
            app.Get<SearchHotKeySignal2UI>().AddListener(a => any = a);
            app.Get<SearchGlobalKeySignal2UI>().AddListener(() => synced = true);
            app.Get<SearchHotKeySignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => any != null));
            // Before login the hot-key request reports false.
            Assert.False(any);
            var user = app.LoginAs("13800000001");
            app.Server.SearchKeys[user.id] = new List<string> { "b", "c" };
            // The server holds b and c and the local history holds a and c; the sync keeps the
            // local order and appends only b, giving a, c, b.
            HomeModel.Instance.History = new List<string> { "a", "c" };
            app.Get<SearchGlobalKeySignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => synced));
            Assert.Equal(new[] { "a", "c", "b" }, HomeModel.Instance.History);
            any = null;
            app.Get<SearchHotKeySignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => any == true));
            Assert.Contains("b", HomeModel.Instance.hotKeys);
        }
    }
}
