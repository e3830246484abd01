/*
 * Fetches the banner list from the "stone new banner ad" service, sending no parameters, and on
 * success passes it to the views; on failure nothing is dispatched, but the command is still
 * released.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class StoneNewAdCmd : Command
    {
        [Inject("stone new banner ad")]
        public IService newAdService { get; set; }

        [Inject]
        public StoneNewAdSignal2UI newAdSignal { get; set; }

        public override void Execute()
        {
            Retain();
            newAdService.Request<DataResponse<List<NewBanerData>>>(null, res =>
            {
                if (res.IsSuccess)
                {
                    newAdSignal.Dispatch(res.data);
                }
                Release();
            });
        }
    }
}
