/*
 * Shared finish for the login commands: a subclass retains itself, sends its request and passes
 * the answer to OnLogin, which stores the session, notifies the views and releases.
 */
using lantalix.strange.common;
using lantalix.strange.login;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// The login path of every way of signing in: session, views told, user data loaded.
    /// </summary>
    public abstract class LoginBaseCmd : Command
    {
        [Inject]
        public LoginResultSignal2UI loginResultSignal { get; set; }

        [Inject]
        public LoginResultInfoSignal2UI loginResultInfoSignal { get; set; }

        [Inject]
        public LoginInitSignal2Cmd loginInitSignal { get; set; }

        /// <summary>
        /// This releases the command, so a subclass that retained must end here or release the
        /// command itself; the returned flag tells whether login took.
        /// </summary>
        protected bool OnLogin(LoginResponse res)
        {
            // A success flag alone is not enough: missing data or an empty token counts as a
            // failed login.
            bool ok = res.IsSuccess && res.data != null && !string.IsNullOrEmpty(res.data.token);
            if (ok)
            {
                UserModel.Instance.SetSession(res.data);
                loginResultSignal.Dispatch(true, res.msg);
                loginResultInfoSignal.Dispatch(res);
                // This goes last, so its handlers run with the session already stored.
                loginInitSignal.Dispatch();
            }
            else
            {
                loginResultSignal.Dispatch(false, res.msg);
            }
            Release();
            return ok;
        }
    }
}
