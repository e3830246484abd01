using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Unmarks the deleted product, reports an enterprise left with nothing downloaded, and tells
    /// the views once the last of the batch is done.
    /// </summary>
    public class EnterpriseBatchDeleteFinishCmd : Command
    {
        [Inject]
        public string productId { get; set; }

        [Inject]
        public EnterpriseDeleteFinishSignal2UI enterpriseDeleteFinishSignal { get; set; }

        [Inject]
        public EnterpriseBatchDeleteFinishSignal2UI deleteFinishSignal { get; set; }

        public override void Execute()
        {
            StoneModel stones = StoneModel.Instance;
            string enterprise = StoneModel.FindProduct(productId).enterprise_id;
            if (stones.Downloaded.Remove(productId) && !EnterpriseModel.Products(enterprise).Exists(p => stones.Downloaded.Contains(p.id)))
            {
                enterpriseDeleteFinishSignal.Dispatch(EnterpriseModel.Find(enterprise));
            }
            if (EnterpriseModel.Instance.DeletePending.Remove(productId) && EnterpriseModel.Instance.DeletePending.Count == 0)
            {
                deleteFinishSignal.Dispatch();
            }
        }
    }
}
