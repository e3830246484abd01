using com.fenmelix.network;
using com.fenmelix.UI;
using lantalix.strange.login;
using lantalix.strange.model;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.command
{
    /// <summary>
    /// Restores the session of the kept token, else opens the login screen.
    /// </summary>
    public class AutoLoginCmd : LoginBaseCmd
    {
        [Inject("auto login")]
        public IService autoLoginService { get; set; }

        public override void Execute()
        {
            string kept = PlayerPrefs.GetString(UserModel.TokenKey, "");
            if (string.IsNullOrEmpty(kept))
            {
                loginResultSignal.Dispatch(false, "no session");
                ViewManager.Instance.Open(new LoginViewUI());
                return;
            }
            Retain();
            UserModel.Instance.token = kept;
            autoLoginService.Request<LoginResponse>(null, OnAutoLogin);
        }

        private void OnAutoLogin(LoginResponse res)
        {
            if (!OnLogin(res))
            {
                UserModel.Instance.ClearSession();
                ViewManager.Instance.Open(new LoginViewUI());
            }
        }
    }
}
