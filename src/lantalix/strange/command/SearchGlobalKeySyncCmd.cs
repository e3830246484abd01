/*
 * Sends the local search history to the "search global key sync" service and, when the answer
 * holds a list, replaces the history with it.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SearchGlobalKeySyncCmd : Command
    {
        [Inject("search global key sync")]
        public IService globalKeySyncService { get; set; }

        [Inject]
        public SearchGlobalKeySignal2UI globalKeySignal { get; set; }

        public override void Execute()
        {
            Retain();
            globalKeySyncService.Request<DataResponse<List<string>>>(new { keys = HomeModel.Instance.History }, res =>
            {
                if (res.IsSuccess && res.data != null)
                {
                    HomeModel.Instance.History = res.data;
                }
                // Dispatched on every outcome, so the views are told even when the sync failed and
                // the history is unchanged.
                globalKeySignal.Dispatch();
                Release();
            });
        }
    }
}
