/*
 * Tests the mine-area commands, from profile edits, notifications and invitations to share views,
 * share requests, contacts and the share log, on a harness whose constructor logs a user in, so
 * each test starts with a session. Commands go out on the harness's signals, and results are read
 * from UI signals, MineModel and the harness's server, with RunUntil waiting for replies. Picture
 * writes a real PNG for uploads, and ShareScene wraps one scene-share request and its answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Backend;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.login;
using lantalix.strange.model;
using UnityEngine;
using Xunit;

namespace Lantalix.Tests
{
    public class MineTests : IDisposable
    {
        private readonly AppHarness app = new AppHarness();
        private readonly User user;
        /// <summary>
        /// Scene fixture for share cases; a share for a scene id the server does not know, such as
        /// s9, is refused.
        /// </summary>
        private static readonly TScene Scene = new TScene { id = "s1", logo = "scene/s1/logo.jpg" };

        private static MineModel M
        {
            get { return MineModel.Instance; }
        }

        public MineTests()
        {
            user = app.LoginAs("13800000001");
        }

        public void Dispose()
        {
            app.Dispose();
        }

        private string Picture()
        {
            string path = Path.Combine(app.DataPath, "pick.png");
            File.WriteAllBytes(path, new Texture2D(16, 16).EncodeToPNG());
            return path;
        }

        /// <summary>
        /// done is kept apart from share because a refused request answers with a null share;
        /// AddOnce keeps repeated calls from seeing each other's answers.
        /// </summary>
        private TShare ShareScene(params TSceneShareCase[] cases)
        {
            TShare share = null;
            bool done = false;
            app.Get<RequestShareSceneSignal2UI>().AddOnce((s, c) => { share = s; done = true; });
            app.Get<RequestShareSceneSignal2Cmd>().Dispatch(new List<TSceneShareCase>(cases), new ShareSceneSubmitData { title = "t" });
            Assert.True(app.RunUntil(() => done));
            return share;
        }

        [Fact]
        public void ProfileChangesReachServerAndModelAndRefusalsDoNot()
        {
            // Empty info, so the head and company checked below can only come from these commands.
            UserModel.Instance.info = new UserInfo();
            List<object> got = new List<object>();
            app.Get<ChangeHeadSignal2UI>().AddListener(got.Add);
            app.Get<ChangeLogoSignal2UI>().AddListener(got.Add);
            app.Get<UpdatUserInfoSignal2UI>().AddListener(b => got.Add(b));
            app.Get<UpdatShareInfoSignal2UI>().AddListener(b => got.Add(b));
            app.Get<ChangeHeadSignal2Cmd>().Dispatch(Picture());
            // The logo path does not exist, and that command answers null.
            app.Get<ChangeLogoSignal2Cmd>().Dispatch(new ChangeLogoRequestData { path = "/no/such.png" });
            app.Get<UpdatUserInfoSignal2Cmd>().Dispatch(new UpdateUserInfoData { nickname = "Lee", company = "Co" });
            app.Get<UpdatShareInfoSignal2Cmd>().Dispatch(new UpdateShareInfoData { shareName = "Lee", sharePhone = "123" });
            // The four answers come back in any order, hence the set comparison.
            Assert.True(app.RunUntil(() => got.Count == 4));
            Assert.Equal(user.head, UserModel.Instance.info.head);
            // The uploaded head, the null from the logo, and one true and one false from the two
            // update commands in either order.
            Assert.Equal(new HashSet<object> { user.head, null, true, false }, new HashSet<object>(got));
            Assert.Equal(new[] { "Co", "Co" }, new[] { user.company, UserModel.Instance.info.company });
            // Without a token the head change still answers, now with null.
            UserModel.Instance.token = null;
            app.Get<ChangeHeadSignal2Cmd>().Dispatch(Picture());
            Assert.True(app.RunUntil(() => got.Count == 5));
            Assert.Null(got[4]);
        }

        [Fact]
        public void NotificationsAndInvitationsComeFromTheServer()
        {
            User a = app.Server.CreateUser("13800000002"), b = app.Server.CreateUser("13800000003");
            // Only b is a member, so invitation.members is 1.
            b.memberLevel = 1;
            app.Server.RecordInvite(user.id, a.id);
            app.Server.RecordInvite(user.id, b.id);
            int n = 0;
            app.Get<NotifyInfoSignal2UI>().AddListener(() => n++);
            app.Get<InvitationResSignal2UI>().AddListener(() => n++);
            app.Get<InvitedsMemberSignal2UI>().AddListener(r => n++);
            app.Get<NotifyInfoSignal2Cmd>().Dispatch();
            app.Get<InvitationResSignal2Cmd>().Dispatch();
            app.Get<InvitedResSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => n == 3));
            // The first notification carries b's nickname.
            Assert.Equal(b.nickname, M.notifies[0].content);
            Assert.Equal(1, M.invitation.members);
            // b, invited second, is at index 1 of inviteds.
            Assert.Equal(b.mobile, M.inviteds[1].mobile);
        }

        [Fact]
        public void ShareViewsOpenWithTheirData()
        {
            // These two share views open synchronously.
            app.Get<ShowShareProductSignal2Cmd>().Dispatch(new TProduct());
            Assert.NotNull(UIManager.Instance.ContainsKey(UIType.ShareProductView));
            app.Get<ShowShareSmallToolSignal2Cmd>().Dispatch(new ShareSmallToolData());
            Assert.NotNull(UIManager.Instance.ContainsKey(UIType.ShareSmallToolView));
            app.Get<SceneShareOriginalSignal2Cmd>().Dispatch(Scene);
            // The saved share is opened twice yet yields one saved case beside the original one.
            app.Get<SceneShareSavedSignal2Cmd>().Dispatch(Scene);
            app.Get<SceneShareSavedSignal2Cmd>().Dispatch(Scene);
            Assert.True(app.RunUntil(() => UIManager.Instance.ContainsKey(UIType.MineShareCaseView) != null));
            Assert.Equal(new[] { false, true }, M.shareCases.ConvertAll(c => c.is_saved));
            // The first contact is the user itself.
            Assert.Equal(user.nickname, M.contacts[0].name);
        }

        [Fact]
        public void ShareRequestsUploadSubmitAndShareNatively()
        {
            TSceneShareCase saved = MineModel.ShareCase(Scene, true);
            saved.picture = Picture();
            // Two cases give two uploads to the server.
            ShareScene(MineModel.ShareCase(Scene, false), saved);
            Assert.Equal(2, app.Server.ShareUploads.Count);
            bool product = false;
            app.Get<RequestShareProductSignal2UI>().AddListener(() => product = true);
            app.Get<RequestShareProductSignal2Cmd>().Dispatch(new ShareProductSubmitData { productId = "p1", title = "p" });
            Assert.True(app.RunUntil(() => product));
            // Newest share first: the product share p before the scene share t.
            Assert.Equal(new[] { "p", "t" }, M.shares.ConvertAll(s => s.name));
            app.Get<RequestShareSmallToolSignal2Cmd>().Dispatch(new ShareSmallToolData { title = "a", url = "b", channel = EShareChannel.Timeline });
            // A small-tool share is recorded on IOsReciveObj as channel, title and url joined by
            // bars.
            Assert.Equal("timeline|a|b", IOsReciveObj.Instance.Requests[0]);
        }

        [Fact]
        public void ShareRequestsWithNoCaseOrAnUnknownSceneAreRefused()
        {
            // No cases, or a case for an unknown scene, gives a null share and stores nothing on
            // the server.
            Assert.Null(ShareScene());
            Assert.Null(ShareScene(new TSceneShareCase { scene_id = "s9" }));
            Assert.Empty(app.Server.MineOf(user.id).shares);
        }

        [Fact]
        public void ContactSetNamesTheSharesContactAndCasesLeaveTheList()
        {
            User member = app.Server.CreateUser("13800000002");
            app.Server.RecordInvite(user.id, member.id);
            List<string> messages = new List<string>();
            app.Get<ShareContactSetSignal2UI>().AddListener(messages.Add);
            // An id that is not an invited member is refused with a message; the member's id is
            // accepted.
            app.Get<ShareContactSetSignal2Cmd>().Dispatch(new ShareContactSetData { contactId = "999" });
            Assert.True(app.RunUntil(() => messages.Count == 1));
            app.Get<ShareContactSetSignal2Cmd>().Dispatch(new ShareContactSetData { contactId = member.id.ToString() });
            Assert.True(app.RunUntil(() => messages.Count == 2));
            Assert.Equal(new[] { "no such contact", "ok" }, messages);
            Contact contact = null;
            app.Get<RequestShareSceneSignal2UI>().AddListener((s, c) => contact = c);
            // The contact set above is attached to the next scene share's answer.
            ShareScene(MineModel.ShareCase(Scene, false));
            Assert.Equal(member.mobile, contact.mobile);
            M.shareCases.Add(MineModel.ShareCase(Scene, true));
            // The delete list holds a separately built case like the one added, and the list ends
            // empty.
            app.Get<ShareCaseBatchDeleteSignal2Cmd>().Dispatch(new List<TSceneShareCase> { MineModel.ShareCase(Scene, true) });
            Assert.Empty(M.shareCases);
        }

        [Fact]
        public void ShareLogFollowsRequestAndDeleteAndSavesTheQr()
        {
            ShareScene(MineModel.ShareCase(Scene, false));
            // Clears the model so the share log must be fetched again.
            MineModel.Reset();
            int logs = 0, deletes = 0;
            app.Get<ShareLogSignal2UI>().AddListener(() => logs++);
            app.Get<ShareLogDeleteSignal2UI>().AddListener(() => deletes++);
            app.Get<ShareLogSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => logs == 1));
            TShare share = M.shares[0];
            // Saving the QR makes one IOsReciveObj request, whose text after six characters is a
            // path to a written file.
            app.Get<SaveShareLogqrSignal2Cmd>().Dispatch(share);
            // Deleting an unknown share id still answers on ShareLogDeleteSignal2UI.
            app.Get<ShareLogDeleteSignal2Cmd>().Dispatch(new TShare { id = "sh9" });
            Assert.True(app.RunUntil(() => deletes == 1 && IOsReciveObj.Instance.Requests.Count == 1));
            Assert.True(File.Exists(IOsReciveObj.Instance.Requests[0].Substring(6)));
            app.Get<ShareLogDeleteSignal2Cmd>().Dispatch(share);
            Assert.True(app.RunUntil(() => deletes == 2));
            // After the real share is deleted, a fresh fetch comes back empty.
            app.Get<ShareLogSignal2Cmd>().Dispatch();
            Assert.True(app.RunUntil(() => logs == 2));
            Assert.Empty(M.shares);
        }
    }
}
