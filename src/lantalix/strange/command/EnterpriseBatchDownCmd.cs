/*
 * Hands the injected product list to the inherited Download of EnterpriseDownloadCmd.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class EnterpriseBatchDownCmd : EnterpriseDownloadCmd
    {
        [Inject]
        public List<TProduct> products { get; set; }

        public override void Execute()
        {
            Download(products);
        }
    }
}
