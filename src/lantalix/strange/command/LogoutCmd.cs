/*
 * Logs out by calling the server, then in the answer callback clears the local session and tells
 * the views.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Ends the session on the server and here, whatever the server answers.
    /// </summary>
    public class LogoutCmd : Command
    {
        [Inject("logout user")]
        public IService logoutService { get; set; }

        [Inject]
        public LogoutSignal2UI logoutSignal { get; set; }

        [Inject]
        public LoginExitSignal4UI loginExitSignal { get; set; }

        /// <summary>
        /// Subclasses can send the request to another service while reusing the answer handling.
        /// </summary>
        protected virtual IService Service { get { return logoutService; } }

        public override void Execute()
        {
            Retain();
            Service.Request<ResponseBase>(null, OnAnswer);
        }

        /// <summary>
        /// res is never read; the method is virtual so subclasses can change what happens on the
        /// answer.
        /// </summary>
        protected virtual void OnAnswer(ResponseBase res)
        {
            // Clearing comes before the signals, so their handlers run after the session is gone.
            UserModel.Instance.ClearSession();
            logoutSignal.Dispatch();
            loginExitSignal.Dispatch();
            Release();
        }
    }
}
