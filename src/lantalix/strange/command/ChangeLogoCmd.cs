/*
 * Reads the picture at the requested path as Base64 and sends it to the logo service. On success
 * the returned value becomes the user's logo in MineModel. The view is given the returned data
 * whether or not the upload succeeded.
 */
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ChangeLogoCmd : Command
    {
        [Inject]
        public ChangeLogoRequestData data { get; set; }

        [Inject("change enter logo pic")]
        public IService service { get; set; }

        [Inject]
        public ChangeLogoSignal2UI done { get; set; }

        public override void Execute()
        {
            // Retain keeps the command alive until the asynchronous answer arrives, and Release
            // follows every answer.
            Retain();
            service.Request<DataResponse<string>>(new { file = UploadFile.Base64(data.path) }, res =>
            {
                if (res.IsSuccess)
                {
                    MineModel.Instance.logo = res.data;
                }
                done.Dispatch(res.data);
                Release();
            });
        }
    }
}
