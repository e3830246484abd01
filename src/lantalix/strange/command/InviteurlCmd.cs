/*
 * Asks the server for the user's invitation link and stores it in UserModel when the answer
 * succeeds.
 */
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class InviteurlCmd : Command
    {
        [Inject("User Invitation url")]
        public IService inviteurlService { get; set; }

        public override void Execute()
        {
            Retain();
            inviteurlService.Request<DataResponse<string>>(null, res =>
            {
                // On failure the stored link keeps its old value; Release runs on both paths.
                if (res.IsSuccess)
                {
                    UserModel.Instance.inviteUrl = res.data;
                }
                Release();
            });
        }
    }
}
