/*
 * Loads hot keys and the user's keys with two requests made one after the other, stores both in
 * HomeModel and tells the views whether any key exists at all.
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
    public class SearchHotKeySyncCmd : Command
    {
        [Inject("search hot key")]
        public IService hotKeyService { get; set; }

        [Inject("search hot key sync")]
        public IService hotKeySyncService { get; set; }

        [Inject]
        public SearchHotKeySignal2UI hotKeySignal { get; set; }

        public override void Execute()
        {
            Retain();
            HomeModel model = HomeModel.Instance;
            hotKeyService.Request<DataResponse<List<string>>>(null, hot =>
            {
                model.hotKeys = Keys(hot);
                // The second request starts only inside the first callback, so hotKeys is set
                // before userKeys and the signal sees both.
                hotKeySyncService.Request<DataResponse<List<string>>>(null, mine =>
                {
                    model.userKeys = Keys(mine);
                    hotKeySignal.Dispatch(model.hotKeys.Count + model.userKeys.Count > 0);
                    Release();
                });
            });
        }

        /// <summary>
        /// A failed answer or null data becomes an empty list, so the Count sum above never reads a
        /// null list.
        /// </summary>
        private static List<string> Keys(DataResponse<List<string>> res)
        {
            return res.IsSuccess && res.data != null ? res.data : new List<string>();
        }
    }
}
