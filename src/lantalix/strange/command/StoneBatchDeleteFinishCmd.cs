using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Unmarks the deleted product; the views are told once the last of the batch is done.
    /// </summary>
    public class StoneBatchDeleteFinishCmd : Command
    {
        [Inject]
        public string productId { get; set; }

        [Inject]
        public StoneBatchDeleteFinishSignal2UI deleteFinishSignal { get; set; }

        public override void Execute()
        {
            StoneModel.Instance.Downloaded.Remove(productId);
            if (StoneModel.Instance.DeletePending.Remove(productId) && StoneModel.Instance.DeletePending.Count == 0)
            {
                deleteFinishSignal.Dispatch();
            }
        }
    }
}
