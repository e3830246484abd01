/*
 * Pings the server with the logged-in user's id, and sends nothing when no one is logged in or
 * info is missing. Only the TakenOver code acts, by dispatching the signal that logs this device
 * out. Any other answer, failures included, is ignored.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class HeartBeatCmd : Command
    {
        // The answer when the user has logged in on another device since.
        private const int TakenOver = 409;

        [Inject("heart beat")]
        public IService heartBeatService { get; set; }

        [Inject]
        public LogoutOtherSignal2Cmd logoutOtherSignal { get; set; }

        public override void Execute()
        {
            UserModel model = UserModel.Instance;
            if (!model.IsLogin || model.info == null)
            {
                return;
            }
            // Retain keeps the command alive until the answer, and Release follows every answer.
            Retain();
            heartBeatService.Request<ResponseBase>(new { id = model.info.id }, res =>
            {
                if (res.code == TakenOver)
                {
                    logoutOtherSignal.Dispatch();
                }
                Release();
            });
        }
    }
}
