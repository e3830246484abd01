using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "article edit logo".
    /// </summary>
    public class ArticleEditLogoService : BaseService
    {
        protected override string Path { get { return "/api/article-edit-logo"; } }
    }
}
