/*
 * Restores a session from the token kept in PlayerPrefs under UserModel.TokenKey. With no token it
 * dispatches a failed login result and opens the login screen at once. Otherwise it retains the
 * command, puts the token on UserModel and asks the auto login service, whose answer goes through
 * the base OnLogin. On failure, a network error clears only the token on UserModel, a refused
 * token clears the whole session, and the login screen opens.
 */
using Common.Log;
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
            // The empty default sends a missing key and an empty stored token down the same
            // login-screen path.
            string kept = PlayerPrefs.GetString(UserModel.TokenKey, "");
            if (string.IsNullOrEmpty(kept))
            {
                Log.Info("auto login: no kept token, login screen");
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
                Log.Info("auto login failed: " + res.msg + ", login screen");
                // Without the server the kept token may still be good: only a refused one is dropped.
                if (res.code == ResponseBase.NetworkError)
                {
                    UserModel.Instance.token = null;
                }
                else
                {
                    UserModel.Instance.ClearSession();
                }
                ViewManager.Instance.Open(new LoginViewUI());
            }
        }
    }
}
