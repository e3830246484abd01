/*
 * Queries the cloud data, stores it in BuyModel and hands it to the view; a failed answer only
 * shows a tip.
 */
using com.fenmelix.UI;
using com.fenmelix.network;
using lantalix.strange.buy;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class QueryCloudCmd : Command
    {
        [Inject("query cloud")]
        public IService queryCloudService { get; set; }

        [Inject]
        public QueryCloudSignal2UI queryCloudSignal { get; set; }

        public override void Execute()
        {
            Retain();
            queryCloudService.Request<QueryCloudResponse>(null, res =>
            {
                // Success with null data is treated as failure, so this code never sets
                // BuyModel.Cloud to null.
                if (res.IsSuccess && res.data != null)
                {
                    BuyModel.Instance.Cloud = res.data;
                    queryCloudSignal.Dispatch(res.data);
                }
                else
                {
                    // No signal fires on failure, so the view hears only of successes; the tip
                    // shows the server's message.
                    TipsBox.CreateTip(res.msg, 2);
                }
                Release();
            });
        }
    }
}
