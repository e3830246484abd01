/*
 * Covers startup and the shared foundation: loading the catalogue, auto-login with a kept token,
 * ViewManager's priority rules, the status bar, the coroutine runner and the dictionary helpers.
 * Tests built with start: false boot the app themselves by adding MainContextView to the harness
 * root once the server is set up. Their listeners are attached right after that, before any frame
 * runs. Each startup step is awaited with RunUntil because the server answers over frames.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.fenmelix.ex;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.model;
using UnityEngine;
using Xunit;

namespace Lantalix.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void StartLoadsTheCatalogueAndSignalsIt()
        {
            using (AppHarness app = new AppHarness(start: false))
            {
                // The version served here is what LatestVersion must report afterwards, with
                // NeedUpdate raised.
                app.Server.LatestVersion = "2.0.0";
                bool loaded = false;
                app.Root.AddComponent<lantalix.strange.main.MainContextView>();
                app.Get<CommonDataLoadSignal4UI>().AddListener(() => loaded = true);

                Assert.True(app.RunUntil(() => loaded));
                DatabaseData data = BaseDataModel.Instance.Data;
                Assert.Equal("2026-12-01 00:00:00", data.lastUpdateTime);
                Assert.Contains(data.third_scene, s => s.id == "s1");
                // e2 arrives marked locked, which the enterprise unlock tests rely on.
                Assert.Contains(data.enter_prod_enter_info, e => e.id == "e2" && e.locked);
                // A table the server does not send stays an empty list.
                Assert.Empty(data.third_product);
                Assert.True(AppConst.NeedUpdate);
                Assert.Equal("2.0.0", AppConst.LatestVersion);
                Assert.True(AppConst.WxLoginEnabled);
            }
        }

        [Fact]
        public void StartWithTheServerDownLogsTheFailureAndLoadsNothing()
        {
            List<string> errors = new List<string>();
            using (AppHarness app = new AppHarness(serverUp: false, start: false))
            {
                // LogReceived is static, so the handler is removed in finally; otherwise it would
                // keep collecting logs after a failed assertion and in later tests.
                StubLoop.LogReceived += OnLog;
                try
                {
                    bool loaded = false;
                    app.Root.AddComponent<lantalix.strange.main.MainContextView>();
                    app.Get<CommonDataLoadSignal4UI>().AddListener(() => loaded = true);

                    // Waits for a network error that names the base-data endpoint; loading must
                    // then never be signalled and the scene table must stay empty.
                    Assert.True(app.RunUntil(() => errors.Any(e => e.Contains("/api/get-base-data"))));
                    Assert.False(loaded);
                    Assert.Empty(BaseDataModel.Instance.Data.third_scene);
                }
                finally
                {
                    StubLoop.LogReceived -= OnLog;
                }
            }

            // Keeps only network error messages, so unrelated log lines do not satisfy the wait.
            void OnLog(string message, string type)
            {
                if (message.StartsWith("network error"))
                {
                    errors.Add(message);
                }
            }
        }

        [Fact]
        public void StartLogsInWithTheKeptTokenOpensHomeAndBeatsTheHeartAndKeepsTheTokenOffline()
        {
            using (AppHarness app = new AppHarness(start: false))
            {
                // A token issued for a new user is stored under the app's token key, so startup
                // logs in without showing the login screen.
                string token = app.Server.IssueToken(app.Server.CreateUser("13800000001"));
                PlayerPrefs.SetString(UserModel.TokenKey, token);
                app.Root.AddComponent<lantalix.strange.main.MainContextView>();
                // Login is shown by a heart-beat request in the server log, together with Home
                // being open and no login view.
                Assert.True(app.RunUntil(() => app.Server.LogLines.ToArray().Any(l => l.Contains("/api/heart-beat"))));
                Assert.True(UIManager.Instance.ContainsKey(UIType.HomePageView).activeSelf && UIManager.Instance.ContainsKey(UIType.LoginView) == null);

                // With the server stopped, a fresh auto-login fails and brings up the login
                // screen, but the kept token stays in PlayerPrefs for a later try.
                app.Server.Stop();
                bool? ok = null;
                app.Get<LoginResultSignal2UI>().AddOnce((o, msg) => ok = o);
                app.Get<AutoLoginSignal4Cmd>().Dispatch();
                Assert.True(app.RunUntil(() => ok == false) && !UserModel.Instance.IsLogin && UIManager.Instance.ContainsKey(UIType.LoginView) != null);
                Assert.Equal(token, PlayerPrefs.GetString(UserModel.TokenKey));
            }
        }

        [Fact]
        public void ViewManagerOpensAndClosesByPriority()
        {
            using (AppHarness app = new AppHarness(start: false))
            {
                // Nothing is open yet, because the app was not started.
                ViewManager vm = ViewManager.Instance;
                BaseUI home = new BaseUI(UIType.HomePageView, UIPriority.One);
                BaseUI list = new BaseUI(UIType.SceneListView, UIPriority.Two);
                BaseUI kept = new BaseUI(UIType.MainMenuView, UIPriority.Twelve);
                BaseUI top = new BaseUI(UIType.FilterView, UIPriority.Three);

                // With nothing open, or all just closed, OpenHide and OpenHideLast still open theirs.
                Assert.NotNull(vm.OpenHide(top, UIPriority.One));
                vm.OpenHideLast(list);
                Assert.Equal(UIType.SceneListView, vm.GetLastView());

                BaseView homeView = vm.Open(home);
                Assert.NotNull(homeView);
                vm.Open(kept);
                // OpenHide with One hides home, which sits at priority One, instead of closing it;
                // the list then becomes the last view.
                BaseView listView = vm.OpenHide(list, UIPriority.One);
                Assert.False(homeView.gameObject.activeSelf);
                Assert.Equal(UIType.SceneListView, vm.GetLastView());

                // A Twelve screen survives the sweep of a lower open, which then only refreshes it.
                Assert.Null(vm.Open(new BaseUI(UIType.MainMenuView, UIPriority.Three)));
                Assert.Equal(UIType.SceneListView, vm.GetLastView());

                // Closing with resume shows the lower screens again; Twelve survives the sweep.
                vm.Close(listView, true);
                Assert.Null(UIManager.Instance.ContainsKey(UIType.SceneListView));
                Assert.True(homeView.gameObject.activeSelf);
                Assert.NotNull(UIManager.Instance.ContainsKey(UIType.MainMenuView));

                // Opening a lower screen closes the higher ones, but not Twelve.
                vm.Open(top);
                vm.Open(home);
                Assert.Null(UIManager.Instance.ContainsKey(UIType.FilterView));
                Assert.NotNull(UIManager.Instance.ContainsKey(UIType.MainMenuView));

                // Without resume the hidden lower screen stays hidden.
                BaseView topView = vm.OpenHide(top, UIPriority.One);
                vm.Close(topView);
                Assert.False(UIManager.Instance.ContainsKey(UIType.HomePageView).activeSelf);
            }
        }

        [Fact]
        public void ScreenBarIsRestoredWhileWantedAndHiddenWhenNot()
        {
            using (AppHarness app = new AppHarness(start: false))
            {
                // The flag is cleared by hand, and twenty frames after ViewManager is created it
                // must be visible again with a dark foreground.
                ScreenBars.statusBarVisible = false;
                ViewManager vm = ViewManager.Instance;
                app.RunFrames(20);
                Assert.True(ScreenBars.statusBarVisible);
                Assert.True(ScreenBars.statusBarForegroundDark);

                // Once the bar is no longer wanted, two frames are enough for it to be hidden.
                vm.ActiveScreenBar(false);
                app.RunFrames(2);
                Assert.False(ScreenBars.statusBarVisible);
            }
        }

        [Fact]
        public void RoutineRunnerRunsACoroutineToItsEnd()
        {
            using (AppHarness app = new AppHarness())
            {
                List<int> steps = new List<int>();
                app.Get<IRoutineRunner>().StartCoroutine(Steps(steps));
                // The half-second wait means RunUntil has to advance time as well as frames before
                // the third step runs.
                Assert.True(app.RunUntil(() => steps.Count == 3));
                Assert.Equal(new[] { 1, 2, 3 }, steps);
            }
        }

        private static IEnumerator Steps(List<int> steps)
        {
            steps.Add(1);
            yield return null;
            steps.Add(2);
            yield return new WaitForSeconds(0.5f);
            steps.Add(3);
        }

        [Fact]
        public void DictionaryExtensionKeepsOrReplaces()
        {
            Dictionary<string, int> dict = new Dictionary<string, int>();
            // Called in static form so the call binds to the extension, since an instance method
            // of the same name would take precedence; it returns the dictionary, so the second add
            // sees key a and keeps 1.
            DictionaryExtension.TryAdd(DictionaryExtension.TryAdd(dict, "a", 1), "a", 2);
            Assert.Equal(1, dict["a"]);
            // AddOrReplace overwrites an existing key and returns the dictionary for chaining.
            dict.AddOrReplace("a", 3).AddOrReplace("b", 4);
            Assert.Equal(3, dict["a"]);
            Assert.Equal(4, dict["b"]);
        }
    }
}
