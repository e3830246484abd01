using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article shop url".
    /// </summary>
    public class ArticleShopUrlService : BaseService
    {
        protected override string Path { get { return "/api/article-shop-url"; } }
    }
}
