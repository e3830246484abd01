/*
 * Fetches an order list from "get stone product order self", sending no parameters, and opens
 * StoneOrderSelfViewUI with it on success. On failure no view opens and the command is simply
 * released.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class StoneOrderSelfCmd : Command
    {
        [Inject("get stone product order self")]
        public IService orderSelfService { get; set; }

        public override void Execute()
        {
            Retain();
            orderSelfService.Request<DataResponse<List<OrderData>>>(null, res =>
            {
                if (res.IsSuccess)
                {
                    ViewManager.Instance.Open(new StoneOrderSelfViewUI(res.data));
                }
                Release();
            });
        }
    }
}
