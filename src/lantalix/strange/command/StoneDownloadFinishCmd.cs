/*
 * Records a product id in StoneModel.Downloaded, which StoneBatchDownCmd reads to skip that
 * product, then passes the id on to the views.
 */
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class StoneDownloadFinishCmd : Command
    {
        [Inject]
        public string productId { get; set; }

        [Inject]
        public StoneDownloadFinishSignal2UI downloadFinishSignal { get; set; }

        public override void Execute()
        {
            StoneModel.Instance.Downloaded.Add(productId);
            downloadFinishSignal.Dispatch(productId);
        }
    }
}
