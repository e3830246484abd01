/*
 * Passes the injected view mode to CameraMgr to change the camera view; nothing is requested or
 * dispatched.
 */
using lantalix.strange.diy;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ViewSwitchCmd : Command
    {
        [Inject]
        public ViewMode viewMode { get; set; }

        public override void Execute()
        {
            CameraMgr.Instance.ChangeView(viewMode);
        }
    }
}
