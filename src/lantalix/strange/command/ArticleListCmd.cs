using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.article;
using lantalix.strange.model;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ArticleListCmd : ArticleCmd
    {
        [Inject("article list")]
        public IService articleListService { get; set; }

        [Inject]
        public ArticleListSignal2UI articleListSignal { get; set; }

        public override void Execute()
        {
            Ask<ArticleListResponse>(articleListService, null, res =>
            {
                ArticleModel.Instance.Articles.Clear();
                ArticleModel.Instance.Articles.AddRange(res.data);
                articleListSignal.Dispatch();
            });
        }
    }
}
