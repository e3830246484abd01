/*
 * Opens the unlock dialog for the injected enterprise and changes no state.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class EnterpriseUnlockShowCmd : Command
    {
        [Inject]
        public TEnterprise enterprise { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new DownloadEnterpriseUnlockViewUI(enterprise));
        }
    }
}
