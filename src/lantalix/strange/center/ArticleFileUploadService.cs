using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article file upload".
    /// </summary>
    public class ArticleFileUploadService : BaseService
    {
        protected override string Path { get { return "/api/article-file-upload"; } }
    }
}
