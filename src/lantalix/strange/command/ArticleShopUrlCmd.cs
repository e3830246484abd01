/*
 * Asks the shop-url service with no payload and passes the answer's data to the done signal, which
 * the page opened by ArticleCardCmd uses for sharing.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.article;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ArticleShopUrlCmd : ArticleCmd
    {
        [Inject("article shop url")]
        public IService shopUrlService { get; set; }

        [Inject]
        public ArticleShopUrlDoneSignal shopUrlDoneSignal { get; set; }

        public override void Execute()
        {
            Ask<ArticleShopUrlResponse>(shopUrlService, null, res => shopUrlDoneSignal.Dispatch(res.data));
        }
    }
}
