using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article edit title".
    /// </summary>
    public class ArticleEditTitleService : BaseService
    {
        protected override string Path { get { return "/api/article-edit-title"; } }
    }
}
