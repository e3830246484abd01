using System.Collections;
using Common.Log;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.model;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.main
{
    /// <summary>
    /// What the start screens do in the engine: auto login once the catalogue is in, home after
    /// each login, and the heart beat while that session is held.
    /// </summary>
    public class SessionStart
    {
        [Inject]
        public IRoutineRunner routineRunner { get; set; }

        [Inject]
        public CommonDataLoadSignal4UI commonDataLoadSignal { get; set; }

        [Inject]
        public AutoLoginSignal4Cmd autoLoginSignal { get; set; }

        [Inject]
        public LoginInitFinishSignal2UI loginInitFinishSignal { get; set; }

        [Inject]
        public EnterHomePageSignal4Cmd enterHomePageSignal { get; set; }

        [Inject]
        public HeartBeatSignal4Cmd heartBeatSignal { get; set; }

        [PostConstruct]
        public void PostConstruct()
        {
            commonDataLoadSignal.AddOnce(autoLoginSignal.Dispatch);
            loginInitFinishSignal.AddListener(OnLogin);
        }

        private void OnLogin()
        {
            Log.Info("logged in: home page, heart beat every " + AppConst.HeartBeatSeconds + " s");
            enterHomePageSignal.Dispatch(MainMenuType.Scene);
            routineRunner.StartCoroutine(HeartBeat(UserModel.Instance.token));
        }

        // Ends when the session does: logout, logout other, cancellation or another login.
        private IEnumerator HeartBeat(string token)
        {
            yield return new WaitForSeconds(AppConst.HeartBeatSeconds);
            while (UserModel.Instance.token == token)
            {
                heartBeatSignal.Dispatch();
                yield return new WaitForSeconds(AppConst.HeartBeatSeconds);
            }
        }
    }
}
