/*
 * Keeps enterprise state in a lazily created singleton and answers catalogue lookups through
 * static helpers over BaseDataModel's tables. UserModel.ClearSession empties Unlocked at logout;
 * Reset discards the whole instance, pending sets included.
 */
using System.Collections.Generic;
using com.fenmelix.dm;

namespace lantalix.strange.model
{
    /// <summary>
    /// What the enterprise commands keep: the enterprise on show, the enterprises the server unlocked
    /// and the products of running downloads and deletes.
    /// </summary>
    public class EnterpriseModel
    {
        private static EnterpriseModel _instance;

        public static EnterpriseModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EnterpriseModel();
                }
                return _instance;
            }
        }

        public TEnterprise CurrentEnterprise;
        public readonly HashSet<string> Unlocked = new HashSet<string>();
        public readonly HashSet<string> DownloadPending = new HashSet<string>();
        public readonly HashSet<string> DeletePending = new HashSet<string>();

        public bool CanDownload(TEnterprise enterprise)
        {
            // A null enterprise is never downloadable, an unlocked one always is, and a locked one
            // only when its id is in Unlocked. For example, locked with id e1 and Unlocked holding
            // e1 gives true.
            return enterprise != null && (!enterprise.locked || Unlocked.Contains(enterprise.id));
        }

        public static TEnterprise Find(string id)
        {
            // List.Find gives the first enterprise with the id, or the type's default when none
            // matches.
            return BaseDataModel.Instance.Data.enter_prod_enter_info.Find(e => e.id == id);
        }

        public static List<TProduct> Products(string id)
        {
            // Gives a new list each call, empty when nothing matches; a null id matches products
            // whose enterprise_id is null.
            return BaseDataModel.Instance.Data.product.FindAll(p => p.enterprise_id == id);
        }

        public static void Reset()
        {
            _instance = null;
        }
    }
}
