/*
 * Loads the notification list into MineModel and signals the view when the request is answered.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class NotifyInfoCmd : Command
    {
        [Inject("notify info")]
        public IService service { get; set; }

        [Inject]
        public NotifyInfoSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<List<NotifyData>>>(null, res =>
            {
                // A null list leaves the previous notifications in place, so a failed request
                // keeps the old data.
                MineModel.Instance.notifies = res.data ?? MineModel.Instance.notifies;
                // The signal carries nothing and fires whether or not the request succeeded.
                done.Dispatch();
                Release();
            });
        }
    }
}
