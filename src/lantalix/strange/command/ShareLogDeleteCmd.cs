/*
 * Asks the "share log delete" service to delete one share by id and removes it from
 * MineModel.shares only once the server confirms.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ShareLogDeleteCmd : Command
    {
        [Inject]
        public TShare share { get; set; }

        [Inject("share log delete")]
        public IService service { get; set; }

        [Inject]
        public ShareLogDeleteSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<ResponseBase>(new { id = share.id }, res =>
            {
                if (res.IsSuccess)
                {
                    MineModel.Instance.shares.RemoveAll(s => s.id == share.id);
                }
                // Signalled on failure too, with the local list unchanged, so views must redraw
                // from the model rather than assume the entry is gone.
                done.Dispatch();
                Release();
            });
        }
    }
}
