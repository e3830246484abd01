/*
 * Opens the address view for whichever enterprise EnterpriseModel holds as current when the
 * command runs.
 */
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseAddressCmd : Command
    {
        public override void Execute()
        {
            ViewManager.Instance.Open(new EnterpriseAddressViewUI(EnterpriseModel.Instance.CurrentEnterprise));
        }
    }
}
