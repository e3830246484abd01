/*
 * Asks the delete service to remove the injected article by id. It then drops every article with
 * that id from ArticleModel and dispatches the article.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ArticleDeleteCmd : ArticleCmd
    {
        [Inject]
        public TArticle article { get; set; }

        [Inject("article delete")]
        public IService deleteService { get; set; }

        [Inject]
        public ArticleDeleteDoneSignal deleteDoneSignal { get; set; }

        public override void Execute()
        {
            Ask<ResponseBase>(deleteService, new { id = article.id }, res =>
            {
                // RemoveAll clears every entry with the id, so a duplicated article leaves no copy
                // behind.
                ArticleModel.Instance.Articles.RemoveAll(a => a.id == article.id);
                deleteDoneSignal.Dispatch(article);
            });
        }
    }
}
