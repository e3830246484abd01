/*
 * Sends the new password data to the "set password" service and reports success and message on
 * LoginResultSignal2UI.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.login;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SetPasswordCmd : Command
    {
        [Inject]
        public SetPasswordRequestData data { get; set; }

        [Inject("set password")]
        public IService setPasswordService { get; set; }

        [Inject]
        public LoginResultSignal2UI loginResultSignal { get; set; }

        public override void Execute()
        {
            Retain();
            setPasswordService.Request<ResponseBase>(data, OnSet);
        }

        private void OnSet(ResponseBase res)
        {
            // On success the cached user info is marked as having a password; with no user info
            // cached the flag is skipped but success is still reported.
            if (res.IsSuccess && UserModel.Instance.info != null)
            {
                UserModel.Instance.info.hasPassword = true;
            }
            loginResultSignal.Dispatch(res.IsSuccess, res.msg);
            Release();
        }
    }
}
