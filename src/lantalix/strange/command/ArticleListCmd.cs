/*
 * Fetches the user's articles with no payload and replaces ArticleModel's list in place, so anyone
 * holding that list sees the new contents. The UI signal then reports that the list is ready.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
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
            Ask<DataResponse<List<TArticle>>>(articleListService, null, res =>
            {
                ArticleModel.Instance.Articles.Clear();
                ArticleModel.Instance.Articles.AddRange(res.data);
                articleListSignal.Dispatch();
            });
        }
    }
}
