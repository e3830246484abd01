/*
 * A BaseService whose only change is a fixed Path naming its server route.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article delete".
    /// </summary>
    public class ArticleDeleteService : BaseService
    {
        protected override string Path { get { return "/api/article-delete"; } }
    }
}
