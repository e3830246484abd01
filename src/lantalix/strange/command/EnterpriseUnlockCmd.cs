/*
 * Sends the unlock request and stays alive through Retain until the answer comes. The view always
 * gets the success flag and the server's message, so a refusal is shown too. The enterprise id
 * enters EnterpriseModel.Unlocked only on success.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Asks the server to unlock the enterprise for the user; only its yes unlocks it here.
    /// </summary>
    public class EnterpriseUnlockCmd : Command
    {
        [Inject]
        public EnterpriseUnlockRequestData request { get; set; }

        [Inject("enterprise product unlock")]
        public IService unlockService { get; set; }

        [Inject]
        public EnterpriseUnlockSignal2UI unlockSignal { get; set; }

        public override void Execute()
        {
            Retain();
            unlockService.Request<ResponseBase>(request, res =>
            {
                if (res.IsSuccess)
                {
                    EnterpriseModel.Instance.Unlocked.Add(request.enterpriseId);
                }
                unlockSignal.Dispatch(res.IsSuccess, res.msg);
                Release();
            });
        }
    }
}
