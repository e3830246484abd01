/*
 * Fetches the custom-scene banners and hands them to the view on success; a failure sends nothing.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.scene;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneCustomAdCmd : Command
    {
        [Inject("cust banner ad")]
        public IService service { get; set; }

        [Inject]
        public SceneCustomAdSignal2UI signal { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<List<CustBanerData>>>(null, res =>
            {
                if (res.IsSuccess)
                {
                    // The list goes through as received, null included.
                    signal.Dispatch(res.data);
                }
                // Release runs on both paths and ends the retained command.
                Release();
            });
        }
    }
}
