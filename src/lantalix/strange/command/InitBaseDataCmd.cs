/*
 * Runs three requests strictly in sequence, each started from the previous callback: app switches,
 * a version check with the app's version, then base data since the stored last update time. A
 * failed switch or version answer leaves the AppConst values as they were and does not stop the
 * chain. Only a failed base data answer ends it without the load signal.
 */
using Common.Log;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// At start: asks the app switches and the version, then loads the catalogue and tells the
    /// views.
    /// </summary>
    public class InitBaseDataCmd : Command
    {
        [Inject("app check switch service")]
        public IService appCheckService { get; set; }

        [Inject("version update")]
        public IService versionService { get; set; }

        [Inject("get base data ")]
        public IService baseDataService { get; set; }

        [Inject]
        public CommonDataLoadSignal4UI commonDataLoadSignal { get; set; }

        public override void Execute()
        {
            Retain();
            // This Retain is matched by exactly one of the two Release calls in OnBaseData.
            appCheckService.Request<AppCheckSwitchResponse>(null, OnAppCheck);
        }

        private void OnAppCheck(AppCheckSwitchResponse res)
        {
            if (res.IsSuccess && res.data != null)
            {
                // Each switch is on only when the server sends 1, and any other value turns it
                // off.
                AppConst.IsAppCheck = res.data.check == 1;
                AppConst.WxLoginEnabled = res.data.wxLogin == 1;
            }
            versionService.Request<VersionUpdateResponse>(new { version = AppConst.AppVersion }, OnVersion);
        }

        private void OnVersion(VersionUpdateResponse res)
        {
            if (res.IsSuccess && res.data != null)
            {
                AppConst.LatestVersion = res.data.version;
                AppConst.NeedUpdate = res.data.needUpdate == 1;
                AppConst.UpdateUrl = res.data.url;
                AppConst.UpdateDesc = res.data.desc;
            }
            // Sending LastUpdateTime lets the server answer that nothing is newer, which the
            // updateState check handles.
            baseDataService.Request<BaseDataResponse>(new { lastUpdateTime = BaseDataModel.Instance.LastUpdateTime }, OnBaseData);
        }

        private void OnBaseData(BaseDataResponse res)
        {
            if (!res.IsSuccess || res.data == null)
            {
                // On failure the views get no load signal, and the tables already held stay.
                Release();
                return;
            }
            // updateState 0: nothing newer than the time sent, the tables held stay.
            if (res.data.updateState != 0)
            {
                BaseDataModel.Instance.Fill(res.data);
            }
            Log.Info("base data loaded, last update " + BaseDataModel.Instance.LastUpdateTime);
            commonDataLoadSignal.Dispatch();
            Release();
        }
    }
}
