using System.Collections.Generic;
using com.fenmelix.dm;

namespace lantalix.strange.model
{
    /// <summary>
    /// What the stone commands keep: the product on show, the collected products and the products whose
    /// files are in the data folder.
    /// </summary>
    public class StoneModel
    {
        private static StoneModel _instance;

        public static StoneModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new StoneModel();
                }
                return _instance;
            }
        }

        public TProduct CurrentProduct;
        public readonly HashSet<string> Collected = new HashSet<string>();
        public readonly HashSet<string> Downloaded = new HashSet<string>();
        // Products of the running batch delete whose finish has not come yet.
        public readonly HashSet<string> DeletePending = new HashSet<string>();

        public static TProduct FindProduct(string id)
        {
            return BaseDataModel.Instance.Data.product.Find(p => p.id == id);
        }

        public static void Reset()
        {
            _instance = null;
        }
    }
}
