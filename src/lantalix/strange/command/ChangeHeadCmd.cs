/*
 * Uploads the image at the injected path, encoded by UploadFile.Base64, to the head-picture
 * service. When the request succeeds, the returned value becomes the user's head.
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
    public class ChangeHeadCmd : Command
    {
        [Inject]
        public string path { get; set; }

        [Inject("change user head pic")]
        public IService service { get; set; }

        [Inject]
        public ChangeHeadSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<string>>(new { file = UploadFile.Base64(path) }, res =>
            {
                // The signal fires on failure too, so listeners get res.data whether or not it was
                // stored. A missing user info also skips the update.
                if (res.IsSuccess && UserModel.Instance.info != null)
                {
                    UserModel.Instance.info.head = res.data;
                }
                done.Dispatch(res.data);
                Release();
            });
        }
    }
}
