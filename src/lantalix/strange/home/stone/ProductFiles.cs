using System;
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.model;

namespace lantalix.strange.home.stone
{
    /// <summary>
    /// A product's texture file in the product's folder of the data folder.
    /// </summary>
    public static class ProductFiles
    {
        /// <summary>
        /// finished gets the id of each product fetched; done comes after the last answer. A product
        /// of a locked enterprise fetches none and shows the unlock prompt.
        /// </summary>
        public static void Download(Http http, List<TProduct> products, Action<string> finished, Action done)
        {
            TProduct locked = products.Find(p => !string.IsNullOrEmpty(p.enterprise_id) && !EnterpriseModel.Instance.CanDownload(EnterpriseModel.Find(p.enterprise_id)));
            if (locked != null)
            {
                ViewManager.Instance.Open(new DownloadEnterpriseUnlockViewUI(EnterpriseModel.Find(locked.enterprise_id)));
                done();
                return;
            }
            DownloadFiles.Each(products, (product, next) => DownloadFiles.Fetch(http, "Product", product.id, new List<string> { product.file_path }, ok =>
            {
                if (ok)
                {
                    finished(product.id);
                }
                next();
            }), done);
        }
    }
}
