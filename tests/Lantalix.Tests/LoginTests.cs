/*
 * Drives the login flows through an AppHarness: each helper dispatches a command signal and runs
 * the harness loop until a UI signal answers, then the tests check UserModel, PlayerPrefs,
 * UIManager and the harness's server. The listeners added in the constructor set flags that Login
 * clears before each dispatch, so an earlier answer is never taken for the new one. Steps within a
 * test depend on order, since each reads state that earlier steps left in the shared model
 * singletons.
 */
using System;
using System.Collections.Generic;
using Backend;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.login;
using lantalix.strange.model;
using strange.extensions.signal.impl;
using UnityEngine;
using Xunit;

namespace Lantalix.Tests
{
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// Mobile used by most steps; the first test shows that a shorter number gets no code.
        /// </summary>
        private const string M = "13900000002";
        private readonly AppHarness app = new AppHarness();
        /// <summary>
        /// Null until a login answer arrives; Login resets it so RunUntil waits for the answer to
        /// its own dispatch.
        /// </summary>
        private bool? result;
        private bool initDone;

        public LoginTests()
        {
            app.Get<LoginResultSignal2UI>().AddListener((ok, msg) => result = ok);
            app.Get<LoginInitFinishSignal2UI>().AddListener(() => initDone = true);
        }

        public void Dispose() => app.Dispose();

        /// <summary>
        /// The one-shot listener is added before dispatch so an answer raised during dispatch is
        /// still caught; the test fails if RunUntil gives up first.
        /// </summary>
        private T Ask<T>(Signal<T> answer, Action dispatch)
        {
            T got = default(T);
            answer.AddOnce(r => got = r);
            dispatch();
            Assert.True(app.RunUntil(() => got != null));
            return got;
        }

        private bool Login(Action dispatch)
        {
            result = null;
            initDone = false;
            dispatch();
            // False both when nothing answers within RunUntil's limit and when the answer is a
            // failure; the && keeps result.Value from being read while it is null.
            return app.RunUntil(() => result != null) && result.Value;
        }

        /// <summary>
        /// The server's stored SMS code is read back only when the verify reply's code is 0; a
        /// refused request yields null.
        /// </summary>
        private string Code(string m) => Ask(app.Get<VerifyCodeSignal2UI>(), () => app.Get<VerifyCodeSignal2Cmd>().Dispatch(new VerifyCodeRequestData { mobile = m })).code == 0 ? app.Server.SmsCode(m) : null;
        private bool Sms(string code) => Login(() => app.Get<SmsLoginSignal2Cmd>().Dispatch(new SmsLoginRequestData { mobile = M, code = code }));
        private bool Pwd(string p) => Login(() => app.Get<PassswordLoginSignal2Cmd>().Dispatch(new PasswordLoginRequestData { mobile = M, password = p }));
        private bool SetPwd(string p) => Login(() => app.Get<SetPassswordSignal2Cmd>().Dispatch(new SetPasswordRequestData { password = p }));
        private bool Change(string o, string n) => Ask(app.Get<ChangePasswordSignal2UI>(), () => app.Get<ChangePasswordSignal2Cmd>().Dispatch(new ChangePasswordRequestData { oldPassword = o, newPassword = n })).IsSuccess;
        private bool Reset(string code, string n) => Ask(app.Get<ChangePassword2Signal2UI>(), () => app.Get<ChangePassword2Signal2Cmd>().Dispatch(new ChangePasswordRequestData2 { mobile = M, code = code, newPassword = n })).IsSuccess;
        /// <summary>
        /// The server's code for a member power check: 403 before membership, 0 after.
        /// </summary>
        private int Power() => Ask(app.Get<PowerCheckSignal2UI>(), () => app.Get<PowerCheckSignal2Cmd>().Dispatch(new PowerCheckRequestData { power = "member" })).code;
        private bool LoginScreen => UIManager.Instance.ContainsKey(UIType.LoginView) != null;
        private bool Auto() => Login(() => app.Get<AutoLoginSignal4Cmd>().Dispatch());
        private static UserModel U => UserModel.Instance;

        [Fact]
        public void SmsCodeLogsInANewMobileOnceAndLoadsTheUser()
        {
            Assert.Null(Code("1390000"));
            string code = Code(M);
            // Any code other than the real one: 111111 only when the real code is 000000.
            Assert.False(Sms(code == "000000" ? "111111" : "000000"));
            Assert.True(!U.IsLogin && Sms(code));
            User user = app.Server.FindUserByMobile(M);
            // An SMS-made user has no password, and the token the server issued is the one kept
            // under TokenKey.
            Assert.True(user.password == null && user.token == PlayerPrefs.GetString(UserModel.TokenKey));
            Assert.True(app.RunUntil(() => initDone && U.inviteUrl != null) && U.info.mobile == M);
            Assert.False(Sms(code));

            // Cleared so the wait below sees a fresh value from InvitedSignal2Cmd, not the one
            // loaded at init.
            U.inviteUrl = null;
            app.Get<InvitedSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => U.inviteUrl != null));
        }

        [Fact]
        public void PasswordIsSetChangedAndResetBySms()
        {
            Assert.True(Sms(Code(M)));
            // The three-character password is refused; each && step runs only if the one before
            // matched.
            Assert.True(!SetPwd("123") && SetPwd("secret1") && !Pwd("secret2") && Pwd("secret1"));
            Assert.True(!Change("wrong1", "secret2") && Change("secret1", "secret2"));
            string code = Code(M);
            // Reset needs a valid SMS code: 'x' is refused, the fresh code works, and afterwards
            // only the new password logs in.
            Assert.True(!Reset("x", "secret3") && Reset(code, "secret3") && !Pwd("secret2") && Pwd("secret3"));
        }

        [Fact]
        public void WeChatLoginNeedsTheSdkCodeAndActivateBindsTheMobile()
        {
            bool? wx = null;
            app.Get<LoginWxSignal2UI>().AddListener((ok, msg) => wx = ok);
            app.Get<LoginWxSignal2Cmd>().Dispatch();
            // wx is read right after Dispatch, so without an auth code the answer arrives
            // synchronously, false, and no session starts.
            Assert.False(wx.Value || U.IsLogin);
            IOsReciveObj.Instance.WxAuthCode = "wx-1";
            Assert.True(Login(() => app.Get<LoginWxSignal2Cmd>().Dispatch()) && wx.Value);
            bool active = false;
            app.Get<ActiveUserSignal2UI>().AddListener(() => active = true);
            app.Get<ActiveUserSignal2Cmd>().Dispatch(new ActiveUserRequestData { mobile = M });
            Assert.True(app.RunUntil(() => active));
            Assert.Equal(U.token, app.Server.FindUserByMobile(M).token);
        }

        [Fact]
        public void AutoLoginRestoresAKeptTokenElseOpensTheLoginScreen()
        {
            // With no token kept, auto-login fails and the login view opens; the || form checks
            // both at once.
            Assert.False(Auto() || !LoginScreen);
            PlayerPrefs.SetString(UserModel.TokenKey, "stale");
            // An unknown token fails, leaves the user logged out and removes the kept key.
            Assert.False(Auto() || U.IsLogin || PlayerPrefs.HasKey(UserModel.TokenKey));
            string token = app.Server.IssueToken(app.Server.CreateUser(M));
            PlayerPrefs.SetString(UserModel.TokenKey, token);
            Assert.True(Auto() && app.RunUntil(() => initDone) && U.token == token);
        }

        [Fact]
        public void AUsersDataIsGoneForTheNextUserAndComesBackAtItsLogin()
        {
            string a = "13900000003";
            Func<string, bool> login = m => { string code = Code(m); return Login(() => app.Get<SmsLoginSignal2Cmd>().Dispatch(new SmsLoginRequestData { mobile = m, code = code })) && app.RunUntil(() => initDone); };
            Assert.True(login(a));
            // User a's data: a collected scene and a custom stone with a real PNG; the next three
            // lines add entries straight into models.
            app.Get<SceneCollectionSignal2Cmd>().Dispatch(new SceneCollectionRequestData { sceneId = "s3", state = 1 });
            string picture = System.IO.Path.Combine(app.DataPath, "a.png");
            System.IO.File.WriteAllBytes(picture, new Texture2D(4, 4).EncodeToPNG());
            app.Get<CustomizeStoneAddSignal2Cmd>().Dispatch(new List<TCustomizeProduct> { new TCustomizeProduct { id = "a1", file_path = picture } });
            Assert.True(app.RunUntil(() => SceneModel.Instance.collected.Contains("s3")));
            MineModel.Instance.contacts.Add(new lantalix.strange.home.mine.Contact());
            ArticleModel.Instance.Articles.Add(new TArticle());
            lantalix.strange.scene3d.PaveModel.Instance.waveCollects.Add("w1");

            Assert.True(Sms(Code(M)) && app.RunUntil(() => initDone));
            Assert.Empty(SceneModel.Instance.collected);
            Assert.Empty(CustomModel.Instance.stones);
            Assert.True(MineModel.Instance.contacts.Count + ArticleModel.Instance.Articles.Count + lantalix.strange.scene3d.PaveModel.Instance.waveCollects.Count == 0);

            // Back as user a, the collection and the stone sent through commands return; the
            // directly added entries are not checked.
            Assert.True(login(a));
            Assert.Equal(new[] { "s3" }, SceneModel.Instance.collected);
            Assert.Equal("a1", Assert.Single(CustomModel.Instance.stones).id);
        }

        [Fact]
        public void GuestEntersHomeButIsRefusedWithTheLoginScreen()
        {
            MainMenuType? menu = null;
            app.Get<EnterHomePageSignal4Cmd>().AddListener(m => menu = m);
            app.Get<QuickExperienceSignal4Cmd>().Dispatch();
            Assert.True(menu == MainMenuType.Scene && U.isGuest);
            // With ELoginMessage.None a refused check stays silent; with Normal it also opens the
            // login screen.
            Assert.False(U.CheckPower(EPowerType.Register, ELoginMessage.None) || LoginScreen);
            Assert.True(!U.CheckPower(EPowerType.Register, ELoginMessage.Normal) && LoginScreen);
        }

        [Fact]
        public void MemberPowerOnlyWithPaidMembership()
        {
            User user = app.LoginAs(M);
            Assert.Equal(403, Power());
            app.Server.ProductCollects[user.id] = new HashSet<string> { "p1" };
            app.Get<LoginInitSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => initDone) && U.CheckPower(EPowerType.Register, ELoginMessage.Normal));
            Assert.Contains("p1", StoneModel.Instance.Collected);
            Assert.False(U.CheckPower(EPowerType.Member, ELoginMessage.Normal) || GameObject.Find("TipsBox") == null);
            // As the purchase confirmation does once an order is paid.
            user.memberLevel = 1;
            // Expiry in the future; init is run again so the client reads the new level.
            user.memberExpiry = DateTime.Now.AddDays(30);
            app.Get<LoginInitSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => U.CheckPower(EPowerType.Member, ELoginMessage.None)));
            Assert.Equal(0, Power());
        }

        [Fact]
        public void HeartBeatLogoutAndCancellationEndTheSession()
        {
            int ends = 0;
            app.Get<LogoutOtherSignal2UI>().AddListener(() => ends++);
            app.Get<LogoutSignal2UI>().AddListener(() => ends++);
            app.Get<LoginExitSignal4UI>().AddListener(() => ends++);
            Assert.True(Sms(Code(M)));
            app.Get<HeartBeatSignal4Cmd>().Dispatch();
            // With the current token the heartbeat raises nothing within the short limit of 1, so
            // RunUntil returns false.
            Assert.False(app.RunUntil(() => ends > 0, 1));
            // A new token on the server makes the client's token out of date, so the next
            // heartbeat raises one signal and logs out.
            app.Server.IssueToken(app.Server.FindUserByMobile(M));
            app.Get<HeartBeatSignal4Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => ends == 1) && !U.IsLogin);

            Assert.True(Sms(Code(M)));
            app.Get<LogoutSignal2Cmd>().Dispatch();
            // Logout raises two signals (the count goes from 1 to 3), deletes the kept token and
            // clears it on the server.
            Assert.True(app.RunUntil(() => ends == 3) && !PlayerPrefs.HasKey(UserModel.TokenKey) && app.Server.FindUserByMobile(M).token == null);

            Assert.True(Sms(Code(M)) && SetPwd("secret1"));
            app.Get<CancellationSignal2Cmd>().Dispatch();
            // Cancellation also raises two, and the account is gone: the password just set no
            // longer logs in.
            Assert.True(app.RunUntil(() => ends == 5) && !U.IsLogin && !Pwd("secret1"));
        }
    }
}
