/*
 * Loads the orders for StoneModel.CurrentProduct and sends them to the views on success.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// The orders of the product on show, newest first.
    /// </summary>
    public class StoneOrderListCmd : Command
    {
        [Inject("get stone product order list")]
        public IService orderListService { get; set; }

        [Inject]
        public StoneOrderListSignal2UI orderListSignal { get; set; }

        public override void Execute()
        {
            Retain();
            // The product id is read from the model when the command runs, so CurrentProduct must
            // be set beforehand; a failure sends nothing and only releases.
            orderListService.Request<DataResponse<List<OrderData>>>(new { productId = StoneModel.Instance.CurrentProduct.id }, res =>
            {
                if (res.IsSuccess)
                {
                    orderListSignal.Dispatch(res.data);
                }
                Release();
            });
        }
    }
}
