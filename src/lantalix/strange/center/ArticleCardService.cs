/*
 * Supplies the server path for article card requests; everything else is inherited from
 * BaseService.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article card".
    /// </summary>
    public class ArticleCardService : BaseService
    {
        protected override string Path { get { return "/api/article-card"; } }
    }
}
