using System;
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;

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
