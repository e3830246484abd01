/*
 * Records a finished product download in StoneModel, tells the views about that product, and takes
 * it out of DownloadPending. The enterprise-wide signal depends on what of that enterprise is
 * still pending.
 */
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Marks the product downloaded; the enterprise's last pending one tells the views all are done.
    /// </summary>
    public class EnterpriseDownloadFinishCmd : Command
    {
        [Inject]
        public string productId { get; set; }

        [Inject]
        public EnterpriseDownloadFinishSignal2UI downloadFinishSignal { get; set; }

        [Inject]
        public EnterpriseDownloadAllFinishSignal2UI allFinishSignal { get; set; }

        public override void Execute()
        {
            EnterpriseModel model = EnterpriseModel.Instance;
            StoneModel.Instance.Downloaded.Add(productId);
            downloadFinishSignal.Dispatch(productId);
            string enterprise = StoneModel.FindProduct(productId).enterprise_id;
            // Remove returns true only if the id was pending, so a product finished outside a
            // pending download never raises the all-done signal. Example: with A and B of one
            // enterprise pending, A's finish leaves B pending and sends nothing; B's finish then
            // sends the enterprise id.
            if (model.DownloadPending.Remove(productId) && !EnterpriseModel.Products(enterprise).Exists(p => model.DownloadPending.Contains(p.id)))
            {
                allFinishSignal.Dispatch(enterprise);
            }
        }
    }
}
