/*
 * Fetches the user's wave guide collects from the "wave guide collect" service and stores the
 * string list in PaveModel.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class WaveGuideCollectCmd : Command
    {
        [Inject]
        public WaveGuideCollectRequestData data { get; set; }

        [Inject("wave guide collect")]
        public IService service { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<List<string>>>(data, res =>
            {
                // On failure the previously stored list is kept; Release runs either way, so the
                // retained command is always freed.
                if (res.IsSuccess)
                {
                    PaveModel.Instance.waveCollects = res.data;
                }
                Release();
            });
        }
    }
}
