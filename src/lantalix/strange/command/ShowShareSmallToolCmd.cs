/*
 * Opens the small-tool share view with the injected data; nothing is fetched and the command ends
 * right after.
 */
using com.fenmelix.UI;
using lantalix.strange.home.mine;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ShowShareSmallToolCmd : Command
    {
        [Inject]
        public ShareSmallToolData data { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new ShareSmallToolViewUI(data));
        }
    }
}
