/*
 * Works in two passes. First every product id joins DeletePending; then each product's files under
 * "Product" are deleted and its finish signal dispatched. Because the first pass ends before any
 * signal, a listener to the first finish already sees the whole batch pending. An empty list does
 * nothing.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Removes each product's files and reports each to EnterpriseBatchDeleteFinishCmd.
    /// </summary>
    public class EnterpriseBatchDeleteCmd : Command
    {
        [Inject]
        public List<TProduct> products { get; set; }

        [Inject]
        public EnterpriseBatchDeleteFinishSignal2Cmd deleteFinishSignal { get; set; }

        public override void Execute()
        {
            foreach (TProduct product in products)
            {
                EnterpriseModel.Instance.DeletePending.Add(product.id);
            }
            foreach (TProduct product in products)
            {
                DownloadFiles.Delete("Product", product.id);
                deleteFinishSignal.Dispatch(product.id);
            }
        }
    }
}
