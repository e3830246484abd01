/*
 * Sends the article's id and current name to the edit-title service. When Ask's callback runs, it
 * raises the list-refresh signal so an open shop page redraws from ArticleModel.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ArticleEditTitleCmd : ArticleCmd
    {
        [Inject]
        public TArticle article { get; set; }

        [Inject("article edit title")]
        public IService editTitleService { get; set; }

        [Inject]
        public ArticleListRefreshSignal listRefreshSignal { get; set; }

        public override void Execute()
        {
            Ask<ResponseBase>(editTitleService, new { id = article.id, name = article.name }, res => listRefreshSignal.Dispatch());
        }
    }
}
