/*
 * Fetches the share log from the "share log" service into MineModel.shares and signals the views.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ShareLogCmd : Command
    {
        [Inject("share log")]
        public IService service { get; set; }

        [Inject]
        public ShareLogSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<List<TShare>>>(null, res =>
            {
                // When data is null, as on a failed request, the earlier list is kept; the signal
                // is sent either way.
                MineModel.Instance.shares = res.data ?? MineModel.Instance.shares;
                done.Dispatch();
                Release();
            });
        }
    }
}
