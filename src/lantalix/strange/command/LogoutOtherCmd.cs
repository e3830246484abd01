/*
 * Clears the local session without contacting the server and tells the views; it all runs within
 * Execute, so no Retain is needed.
 */
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class LogoutOtherCmd : Command
    {
        [Inject]
        public LogoutOtherSignal2UI logoutOtherSignal { get; set; }

        public override void Execute()
        {
            UserModel.Instance.ClearSession();
            logoutOtherSignal.Dispatch();
        }
    }
}
