/*
 * Fetches invitation data into MineModel without checking IsSuccess. Any non-null data replaces
 * the held value and null keeps it. The view is told either way, and done carries no payload.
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
    public class InvitationResCmd : Command
    {
        [Inject("invitation res")]
        public IService service { get; set; }

        [Inject]
        public InvitationResSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<InvitationResData>>(null, res =>
            {
                MineModel.Instance.invitation = res.data ?? MineModel.Instance.invitation;
                done.Dispatch();
                Release();
            });
        }
    }
}
