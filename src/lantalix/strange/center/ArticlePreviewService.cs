/*
 * A BaseService that changes nothing but its Path, a fixed server route.
 */
using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article preview".
    /// </summary>
    public class ArticlePreviewService : BaseService
    {
        protected override string Path { get { return "/api/article-preview"; } }
    }
}
