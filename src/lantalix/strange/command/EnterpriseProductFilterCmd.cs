/*
 * Filters one enterprise's products by dropdown options and stores the enterprise id in the model.
 * EnterpriseProductSearchCmd reads that stored id, so a filter must run first for a later search
 * to target this enterprise.
 */
using System.Collections.Generic;
using com.fenmelix.component;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class EnterpriseProductFilterCmd : ProductListCmd
    {
        [Inject]
        public string enterpriseId { get; set; }

        [Inject]
        public List<DropDownOption> options { get; set; }

        public override void Execute()
        {
            model.enterpriseId = enterpriseId;
            Show(model.Products(enterpriseId, options, null));
        }
    }
}
