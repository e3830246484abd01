/*
 * Loads the home banners, then the recommendations, then each recommended scene's logo, starting
 * each step from the previous callback and releasing only when the chain ends.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class RecommendAdCmd : Command
    {
        [Inject("feature ad")]
        public IService bannerService { get; set; }

        [Inject("get recommend ")]
        public IService recommendService { get; set; }

        [Inject]
        public Http http { get; set; }

        [Inject]
        public RecommendAdSignal2UI recommendAdSignal { get; set; }

        [Inject]
        public RecommendSignal4SerDone recommendDoneSignal { get; set; }

        [Inject]
        public RecommendSceneDownloadSignal recommendDownloadSignal { get; set; }

        public override void Execute()
        {
            Retain();
            bannerService.Request<DataResponse<List<BanerData>>>(null, res =>
            {
                if (res.IsSuccess)
                {
                    // A successful answer with null data reaches the view as an empty list.
                    recommendAdSignal.Dispatch(res.data ?? new List<BanerData>());
                }
                // The recommendation request runs whether or not the banners loaded, so a banner
                // failure does not block the rest.
                recommendService.Request<DataResponse<List<TRecommend>>>(null, OnRecommend);
            });
        }

        private void OnRecommend(DataResponse<List<TRecommend>> res)
        {
            // A failed answer or a null list ends the command here, and neither recommend signal
            // fires.
            if (!res.IsSuccess || res.data == null)
            {
                Release();
                return;
            }
            HomeModel.Instance.recommends = res.data;
            recommendDoneSignal.Dispatch(res.data);
            // Only each logo is fetched, under its scene's id; the fetch result is ignored and
            // next is called either way. The last callback fires the download signal and releases.
            DownloadFiles.Each(res.data, (r, next) => DownloadFiles.Fetch(http, "Scene", r.scene_id, new List<string> { r.logo }, ok => next()), () =>
            {
                recommendDownloadSignal.Dispatch();
                Release();
            });
        }
    }
}
