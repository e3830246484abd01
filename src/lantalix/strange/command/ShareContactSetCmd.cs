using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Sets the contact named on the user's shares; the view gets the server's message.
    /// </summary>
    public class ShareContactSetCmd : Command
    {
        [Inject]
        public ShareContactSetData data { get; set; }

        [Inject("share contact set")]
        public IService service { get; set; }

        [Inject]
        public ShareContactSetSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<ResponseBase>(data, res =>
            {
                done.Dispatch(res.msg);
                Release();
            });
        }
    }
}
