/*
 * Sends a pave collect request and, on success, stores the returned string list as PaveModel's
 * collects.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class PaveCollectCmd : Command
    {
        [Inject]
        public PaveCollectRequestData data { get; set; }

        [Inject("pave collect")]
        public IService service { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<List<string>>>(data, res =>
            {
                // A failed answer leaves the previous list in place; Release runs on both paths.
                if (res.IsSuccess)
                {
                    PaveModel.Instance.paveCollects = res.data;
                }
                Release();
            });
        }
    }
}
