/*
 * Opens the small detail view for the injected board; nothing is fetched and the command ends
 * right after.
 */
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class StoneSmallDetailCmd : Command
    {
        [Inject]
        public ApplyBoard board { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new StoneSmallDetailViewUI(board));
        }
    }
}
