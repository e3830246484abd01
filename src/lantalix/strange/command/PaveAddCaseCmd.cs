/*
 * Sends a new pave case and, on success, replaces PaveModel's case list with the list the server
 * returns.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class PaveAddCaseCmd : Command
    {
        [Inject]
        public AddPaveCaseRequestData data { get; set; }

        [Inject("pave add case ")]
        public IService service { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<List<TPaveCase>>>(data, res =>
            {
                // On failure the cached list is untouched and nothing is signalled; the command is
                // released on both paths.
                if (res.IsSuccess)
                {
                    PaveModel.Instance.cases = res.data;
                }
                Release();
            });
        }
    }
}
