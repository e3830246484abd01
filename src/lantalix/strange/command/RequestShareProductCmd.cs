/*
 * Submits a product share and, on success, puts the returned share at the front of MineModel's
 * share list.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class RequestShareProductCmd : Command
    {
        [Inject]
        public ShareProductSubmitData data { get; set; }

        [Inject("share product submit")]
        public IService service { get; set; }

        [Inject]
        public RequestShareProductSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<TShare>>(data, res =>
            {
                if (res.IsSuccess)
                {
                    MineModel.Instance.shares.Insert(0, res.data);
                }
                // The done signal carries no outcome and fires after a failure too; Release
                // follows it.
                done.Dispatch();
                Release();
            });
        }
    }
}
