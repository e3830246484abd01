/*
 * Asks the "User Power Check" service for the user's power names, sending no request body, and
 * stores them in UserModel. A failed call or a missing list stores a new empty list, so powers is
 * never left null.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class UserPowerCheckCmd : Command
    {
        [Inject("User Power Check")]
        public IService userPowerCheckService { get; set; }

        public override void Execute()
        {
            Retain();
            userPowerCheckService.Request<DataResponse<List<string>>>(null, res =>
            {
                UserModel.Instance.powers = res.IsSuccess && res.data != null ? res.data : new List<string>();
                Release();
            });
        }
    }
}
