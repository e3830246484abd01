/*
 * Downloads all products of the injected enterprise, looked up by its id, through the inherited
 * Download.
 */
using com.fenmelix.dm;
using lantalix.strange.model;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class EnterpriseProductDownloadCmd : EnterpriseDownloadCmd
    {
        [Inject]
        public TEnterprise enterprise { get; set; }

        public override void Execute()
        {
            Download(EnterpriseModel.Products(enterprise.id));
        }
    }
}
