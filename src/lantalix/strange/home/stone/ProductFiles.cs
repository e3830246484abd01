using System;
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using com.fenmelix.util;

namespace lantalix.strange.home.stone
{
    /// <summary>
    /// A product's texture file in the product's folder of the data folder.
    /// </summary>
    public static class ProductFiles
    {
        /// <summary>
        /// finished gets the id of each product fetched; done comes after the last answer.
        /// </summary>
        public static void Download(Http http, List<TProduct> products, Action<string> finished, Action done)
        {
            int left = products.Count;
            foreach (TProduct product in products)
            {
                http.Download(AppConst.ServerUrl + "/files/" + product.file_path, bytes =>
                {
                    if (bytes != null)
                    {
                        FileUtil.SaveFile(DownloadFiles.LocalPath("Product", product.id, product.file_path), bytes);
                        finished(product.id);
                    }
                    if (--left == 0)
                    {
                        done();
                    }
                });
            }
        }
    }
}
