/*
 * Requests the user's card through ArticleCmd's Ask and always reports it, with its request type,
 * on cardDoneSignal. For the shop-page type it first hooks a one-shot listener on the list-loaded
 * signal, then asks for the list. The page therefore opens only after the articles are in
 * ArticleModel. The page is wired to the publish, delete, shop-url and list-refresh signals, and
 * Unwire removes those listeners again.
 */
using com.fenmelix.network;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.article;
using lantalix.strange.model;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Gets the user's shop card; asked for the shop page, loads the user's articles and opens the
    /// page with both.
    /// </summary>
    public class ArticleCardCmd : ArticleCmd
    {
        [Inject]
        public ArticleCardRequestData requestData { get; set; }

        [Inject("article card")]
        public IService cardService { get; set; }

        [Inject]
        public ArticleCardDoneSignal cardDoneSignal { get; set; }

        [Inject]
        public ArticleShopUrl4Cmd shopUrlSignal { get; set; }

        [Inject]
        public ArticleShopUrlDoneSignal shopUrlDoneSignal { get; set; }

        [Inject]
        public ArticlePublishDoneSignal publishDoneSignal { get; set; }

        [Inject]
        public ArticleDeleteDoneSignal deleteDoneSignal { get; set; }

        [Inject]
        public ArticleListRefreshSignal listRefreshSignal { get; set; }

        [Inject]
        public ArticleListSignal2Cmd listSignal { get; set; }

        [Inject]
        public ArticleListSignal2UI listDoneSignal { get; set; }

        /// <summary>
        /// Holds the page opened last; the signal handlers below act on it.
        /// </summary>
        private MyYiDianView _view;

        public override void Execute()
        {
            Ask<ArticleCardResponse>(cardService, requestData, res =>
            {
                if (requestData.type == ArticleCardRequestData.ShopPage)
                {
                    // AddOnce is registered before the list signal is dispatched, so an answer
                    // that comes back at once is still caught. The listener then removes itself.
                    listDoneSignal.AddOnce(() => OpenShopPage(res));
                    listSignal.Dispatch();
                }
                cardDoneSignal.Dispatch(res, requestData.type);
            });
        }

        /// <summary>
        /// The page gets the card, the model's list and its callbacks, and follows the article
        /// answers until it goes.
        /// </summary>
        private void OpenShopPage(ArticleCardResponse card)
        {
            _view = (MyYiDianView)ViewManager.Instance.Open(new MyYiDianViewUI());
            _view._articleCardInfo = card;
            _view._shareBgUrl = card.data.bg;
            _view._shopItem.SetData(card.data);
            _view._defaultLogo = _view._shopItem.AvatorImgPath;
            _view.InitListView(ArticleModel.Instance.Articles);
            // Sharing dispatches the shop-url request signal, and its answer comes back through
            // OnShopUrl to this page.
            _view._shareShopAction = shopUrlSignal.Dispatch;
            _view._browserAction = a => ViewManager.Instance.Open(new BrowseArticleViewUI(a));
            // Unwire is hooked both to quitting and to destruction of the page object, so the
            // listeners are removed even when the page is destroyed without quitting.
            _view._quitCallback = Unwire;
            _view.gameObject.AddComponent<DestroyAction>().action = Unwire;
            publishDoneSignal.AddListener(_view.AddeRefreshListView);
            deleteDoneSignal.AddListener(_view.DeleteDoneRefreshListView);
            shopUrlDoneSignal.AddListener(OnShopUrl);
            listRefreshSignal.AddListener(OnRefresh);
        }

        private void Unwire()
        {
            publishDoneSignal.RemoveListener(_view.AddeRefreshListView);
            deleteDoneSignal.RemoveListener(_view.DeleteDoneRefreshListView);
            shopUrlDoneSignal.RemoveListener(OnShopUrl);
            listRefreshSignal.RemoveListener(OnRefresh);
        }

        private void OnShopUrl(ArticleShopUrlResponse.Data data)
        {
            _view.SSShareOpen(data, data.hb);
        }

        private void OnRefresh()
        {
            _view.RefreshListView(ArticleModel.Instance.Articles);
        }
    }
}
