/*
 * Sends the injected mobile data to the active-user service. On success it copies the mobile into
 * the stored user info, then tells the UI.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.login;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Binds the mobile to the session's account (one made by WeChat has none).
    /// </summary>
    public class ActiveUserCmd : Command
    {
        [Inject]
        public ActiveUserRequestData data { get; set; }

        [Inject("active user")]
        public IService activeUserService { get; set; }

        [Inject]
        public ActiveUserSignal2UI activeUserSignal { get; set; }

        public override void Execute()
        {
            // Retain keeps the command alive until the asynchronous answer arrives. Release runs
            // on success and failure alike, so a failed request sends no signal but still ends the
            // command.
            Retain();
            activeUserService.Request<ResponseBase>(data, res =>
            {
                if (res.IsSuccess)
                {
                    UserModel.Instance.info.mobile = data.mobile;
                    activeUserSignal.Dispatch();
                }
                Release();
            });
        }
    }
}
