using System;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.util;
using UnityEngine;

namespace lantalix.strange.home.stone
{
    /// <summary>
    /// A product's texture file in the product's folder of the data folder.
    /// </summary>
    public static class ProductFiles
    {
        public static void Download(Http http, TProduct product, Action<bool> done)
        {
            http.Download(AppConst.ServerUrl + "/files/" + product.file_path, bytes =>
            {
                if (bytes != null)
                {
                    FileUtil.SaveFile(Util.GetDirectory("Product", product.id) + Util.GetFileNamePrefix(product.file_path), bytes);
                }
                done(bytes != null);
            });
        }

        public static void Delete(string id)
        {
            string dir = Path.Combine(Application.persistentDataPath, "Product", id);
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
