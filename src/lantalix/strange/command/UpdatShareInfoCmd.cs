/*
 * Sends updated share info to the server and, once the server accepts it, stores it in
 * MineModel.shareInfo.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class UpdatShareInfoCmd : Command
    {
        [Inject]
        public UpdateShareInfoData data { get; set; }

        [Inject("update share info")]
        public IService service { get; set; }

        [Inject]
        public UpdatShareInfoSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<ResponseBase>(data, res =>
            {
                if (res.IsSuccess)
                {
                    // The stored value is the injected request object itself, not data from the
                    // answer; on failure the old value stays and false is dispatched.
                    MineModel.Instance.shareInfo = data;
                }
                done.Dispatch(res.IsSuccess);
                Release();
            });
        }
    }
}
