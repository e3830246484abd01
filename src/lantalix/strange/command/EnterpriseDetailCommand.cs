/*
 * Makes the injected enterprise the current one in EnterpriseModel, then opens its detail view
 * with the products EnterpriseModel lists for its id.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Opens the enterprise with its products; it becomes the current one.
    /// </summary>
    public class EnterpriseDetailCommand : Command
    {
        [Inject]
        public TEnterprise enterprise { get; set; }

        public override void Execute()
        {
            EnterpriseModel.Instance.CurrentEnterprise = enterprise;
            // The product list is looked up by the enterprise's id when the command runs.
            ViewManager.Instance.Open(new EnterpriseDetailViewUI(enterprise, EnterpriseModel.Products(enterprise.id)));
        }
    }
}
