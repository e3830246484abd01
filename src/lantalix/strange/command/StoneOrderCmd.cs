/*
 * Places an order with the request data and reports back on every outcome.
 */
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// The views get the order's number (null when refused) and the answer code.
    /// </summary>
    public class StoneOrderCmd : Command
    {
        [Inject]
        public StoneOrderRequestData request { get; set; }

        [Inject("stone product order")]
        public IService orderService { get; set; }

        [Inject]
        public StoneOrderSignal2UI orderSignal { get; set; }

        public override void Execute()
        {
            Retain();
            orderService.Request<DataResponse<OrderData>>(request, res =>
            {
                // res.code goes out in both cases, so on a refused order the views have the answer
                // code besides the null number; Release follows on every path.
                orderSignal.Dispatch(res.IsSuccess ? res.data.order_no : null, res.code);
                Release();
            });
        }
    }
}
