/*
 * Keeps the user's article list in a lazily created singleton. Reset, which UserModel.ClearSession
 * calls at logout, drops the instance, so the next Instance access starts with an empty list.
 */
using System.Collections.Generic;
using com.fenmelix.dm;

namespace lantalix.strange.model
{
    /// <summary>
    /// The user's articles as the server last gave them.
    /// </summary>
    public class ArticleModel
    {
        private static ArticleModel _instance;

        public static ArticleModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ArticleModel();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Readonly only fixes the list object; its items are changed in place.
        /// </summary>
        public readonly List<TArticle> Articles = new List<TArticle>();

        public static void Reset()
        {
            _instance = null;
        }
    }
}
