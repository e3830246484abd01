/*
 * Opens the supplier detail view for the injected supplier; nothing is fetched and the command
 * ends right after.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class StoneSupplierDetailCmd : Command
    {
        [Inject]
        public TProductSupplier supplier { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new StoneSupplierDetailViewUI(supplier));
        }
    }
}
