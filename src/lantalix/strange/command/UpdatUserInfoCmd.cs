/*
 * Sends the injected profile edit to the "update user info" service. When the server accepts it
 * and a user is cached, it copies the nickname and company into UserModel. It then tells the UI
 * whether the edit succeeded.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class UpdatUserInfoCmd : Command
    {
        [Inject]
        public UpdateUserInfoData data { get; set; }

        [Inject("update user info")]
        public IService service { get; set; }

        [Inject]
        public UpdatUserInfoSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<ResponseBase>(data, res =>
            {
                // info is null after UserModel.ClearSession, so the cache is only touched while a
                // user is logged in.
                if (res.IsSuccess && UserModel.Instance.info != null)
                {
                    UserModel.Instance.info.nickname = data.nickname;
                    UserModel.Instance.info.company = data.company;
                }
                // Dispatched on failure too, so the waiting UI always gets an answer before
                // Release frees the command.
                done.Dispatch(res.IsSuccess);
                Release();
            });
        }
    }
}
