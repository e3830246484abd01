/*
 * Subclasses BaseService only to return a fixed route from its Path property.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article publish".
    /// </summary>
    public class ArticlePublishService : BaseService
    {
        protected override string Path { get { return "/api/article-publish"; } }
    }
}
