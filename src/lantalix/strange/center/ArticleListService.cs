/*
 * Supplies the server path for article list requests; everything else is inherited from
 * BaseService.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article list".
    /// </summary>
    public class ArticleListService : BaseService
    {
        protected override string Path { get { return "/api/article-list"; } }
    }
}
