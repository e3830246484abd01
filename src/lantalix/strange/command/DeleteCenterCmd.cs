/*
 * Opens the delete page at the injected tab index and changes no other state.
 */
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class DeleteCenterCmd : Command
    {
        [Inject]
        public int tab { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new DeletePageViewUI(tab));
        }
    }
}
