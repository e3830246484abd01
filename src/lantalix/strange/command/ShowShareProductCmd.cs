/*
 * Opens the product share view for the injected product; nothing is fetched and the command ends
 * right after.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.mine;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ShowShareProductCmd : Command
    {
        [Inject]
        public TProduct product { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new ShareProductViewUI(product));
        }
    }
}
