using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Downloads the files of each product not downloaded yet; each one fetched whole is reported
    /// to StoneDownloadFinishCmd.
    /// </summary>
    public class StoneBatchDownCmd : Command
    {
        [Inject]
        public List<TProduct> products { get; set; }

        [Inject]
        public Http http { get; set; }

        [Inject]
        public StoneDownloadFinishSignal2Cmd downloadFinishSignal { get; set; }

        private int left;

        public override void Execute()
        {
            List<TProduct> todo = products.FindAll(p => !StoneModel.Instance.Downloaded.Contains(p.id));
            if (todo.Count == 0)
            {
                return;
            }
            Retain();
            left = todo.Count;
            foreach (TProduct product in todo)
            {
                string id = product.id;
                ProductFiles.Download(http, product, ok =>
                {
                    if (ok)
                    {
                        downloadFinishSignal.Dispatch(id);
                    }
                    if (--left == 0)
                    {
                        Release();
                    }
                });
            }
        }
    }
}
