/*
 * Fetches the invited-members info, keeps its data in MineModel and hands the whole response to
 * the view.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class InvitedInfoCmd : Command
    {
        [Inject("Inviteds Member Info")]
        public IService service { get; set; }

        [Inject]
        public InvitedsMemberSignal2UI done { get; set; }

        public override void Execute()
        {
            // Retain keeps the command alive across the asynchronous request; the Release in the
            // callback ends it.
            Retain();
            service.Request<InvitedInfoResponse>(null, res =>
            {
                // A null data keeps the previous list rather than wiping it.
                MineModel.Instance.inviteds = res.data ?? MineModel.Instance.inviteds;
                done.Dispatch(res);
                Release();
            });
        }
    }
}
