/*
 * Chains four requests through callbacks: user data, member info, stone collections, then pave
 * collections. A response without user data stops the chain at once, with no finish signal. Later
 * steps store their data even when null, leaving the member null or a list empty. At the end the
 * custom stone download is set off and then the view is told login setup is done.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.login;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// After login, one after another: the user's data with the collected scenes, member info and
    /// lists (a list the server can't give stays empty); the cloud's custom stones are fetched.
    /// </summary>
    public class InitUserDataCmd : Command
    {
        [Inject("get user data ")]
        public IService userDataService { get; set; }

        [Inject("get member info")]
        public IService memberInfoService { get; set; }

        [Inject("get stone product collect list")]
        public IService stoneCollectListService { get; set; }

        [Inject("pave collect list")]
        public IService paveCollectListService { get; set; }

        [Inject]
        public CustomizeStoneDownloadSignal2Cmd customStoneDownloadSignal { get; set; }

        [Inject]
        public LoginInitFinishSignal2UI loginInitFinishSignal { get; set; }

        /// <summary>
        /// Captured once when the command is built, so every step writes the same UserModel.
        /// </summary>
        private UserModel model = UserModel.Instance;

        public override void Execute()
        {
            Retain();
            userDataService.Request<DataResponse<UserInfo>>(null, OnUserData);
        }

        private void OnUserData(DataResponse<UserInfo> res)
        {
            if (res.data == null)
            {
                Release();
                return;
            }
            model.info = res.data;
            // A user without collected scenes gets an empty list instead of null.
            SceneModel.Instance.collected = res.data.sceneCollects ?? new List<string>();
            memberInfoService.Request<DataResponse<UserMemberInfo>>(null, member =>
            {
                model.member = member.data;
                stoneCollectListService.Request<DataResponse<List<string>>>(null, OnStones);
            });
        }

        private void OnStones(DataResponse<List<string>> res)
        {
            // Clearing first means only the ids from this answer remain after the union.
            StoneModel.Instance.Collected.Clear();
            StoneModel.Instance.Collected.UnionWith(res.data ?? new List<string>());
            paveCollectListService.Request<DataResponse<List<string>>>(null, paves =>
            {
                PaveModel.Instance.paveCollects = paves.data ?? new List<string>();
                // The stone download is set off before the finish signal, and Release comes last.
                customStoneDownloadSignal.Dispatch();
                loginInitFinishSignal.Dispatch();
                Release();
            });
        }
    }
}
