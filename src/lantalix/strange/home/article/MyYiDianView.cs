/*
 * Runs a scrollable screen listing the user's articles under a shop header, with slide-up share
 * panels for a single article and for the shop, and a Hb panel that is captured to a PNG. OnCreate
 * finds every child element and wires its buttons, and the owner then feeds data through
 * InitListView and the Refresh methods. The list always holds two placeholder slots ahead of the
 * articles, so each count change passes articles + 2 to the grid. Article sharing depends on
 * SAShareOpen storing the tapped article first. Shop sharing and the Hb capture depend on
 * SSShareOpen storing the shop data and image url first.
 */
using com.fenmelix.component;
using com.fenmelix.dm;
using com.fenmelix.ex;
using com.fenmelix.network;
using com.fenmelix.network.response;
using com.fenmelix.UI;
using com.fenmelix.util;
using DG.Tweening;
using lantalix.strange.model;
using lantalix.strange.network;
using lantalix.strange.StoneEditor;
using SuperScrollView;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace lantalix.strange.home.article
{
    /// <summary>
    /// Each panel is built once in OnCreate and then only shown or hidden; the other callers reach
    /// it through the public Callback fields.
    /// </summary>
    public class MyYiDianView : BaseView
    {
        /// <summary>
        /// Read by InitHb for the nickname printed on the Hb panel, so it must be set before the Hb
        /// button is pressed.
        /// </summary>
        public ArticleCardResponse _articleCardInfo;
        public YiShopItem _shopItem;

        private LoopStaggeredGridView _listView;

        private UIButton _closeBtn;     //关闭按钮
        private UIButton _shareShopBtn; //分享按钮
        private UIButton _newBtn;       //创建新店铺文章按钮


        private RectTransform _shareTrans;      //主页分享
        private UIButton _sessionBtn;
        private UIButton _timelineBtn;
        private UIButton _cancelBtn;
        private UIButton _blankBtn;

        private Text _countTxt;

        private RectTransform _tipTrans;        //主页引导
        private UIButton _tipCloseBtn;
        private UIButton _tipCreateBtn;

        private RectTransform _shareArticleTrans;   //文章分享
        private UIButton _saPyqBtn;
        private UIButton _saFriendBtn;
        private UIButton _saWbBtn;
        private UIButton _saCancelBtn;
        private UIRawImage _shareBg;
        /// <summary>
        /// Image url loaded into the article share panel background each time that panel opens.
        /// </summary>
        public string _shareBgUrl;

        private RectTransform _shareShopTrans;  //店铺分享
        private UIButton _ssPyqBtn;
        private UIButton _ssFriendBtn;
        private UIButton _ssWbBtn;
        private UIButton _ssHbBtn;
        private UIButton _ssCancelBtn;

        private RectTransform _hbTrans;

        private UIText _hbNameTxt;
        private UIImage _hbImg;
        private UIRawImage _bhQrImg;

        /// <summary>
        /// Invoked by the shop share button only after the register power check passes.
        /// </summary>
        public Callback _shareShopAction;
        /// <summary>
        /// Backs the grid: list item index i shows _dataList[i - 2], because slots 0 and 1 are
        /// reserved.
        /// </summary>
        private List<TArticle> _dataList;
        public Callback<TArticle, int> _itemAction;
        public Callback _quitCallback;
        public Callback<TArticle> _browserAction;

        /// <summary>
        /// Set when an article share panel opens; read by every SA* share handler and by
        /// SelectArticleLogo.
        /// </summary>
        private TArticle _selectedArticle;
        private float bottomY;

        /// <summary>
        /// Filled by SSShareOpen; its url feeds the shop share handlers and its qr feeds the Hb
        /// panel.
        /// </summary>
        private ArticleShopUrlResponse.Data _shopData;
        private string _shopHbUrl;
        /// <summary>
        /// Returned by SelectArticleLogo when the selected article has no logo of its own.
        /// </summary>
        public string _defaultLogo;
        public override void OnCreate()
        {
            // Shrinks Main by the top and bottom safe-area insets from Util, so the top and bottom
            // bars stay clear of the screen edges.
            _shopItem = UIUtil.AddItemComponent<YiShopItem>(transform, "Main/Scroll View/YiShopItem");

            var rt = UIUtil.FindComponent<RectTransform>(transform, "Main");
            rt.offsetMax = new Vector2(rt.offsetMax.x, rt.offsetMax.y - Util.IphoneXTop);
            rt.offsetMin = new Vector2(rt.offsetMin.x, rt.offsetMin.y + Util.IphoneXBottom);

            _countTxt = UIUtil.FindComponent<Text>(transform, "Main/Top/Text");
            _countTxt.gameObject.SetActive(false);

            _listView = UIUtil.FindComponent<LoopStaggeredGridView>(transform, "Main/Scroll View");
            _newBtn = UIUtil.AddComponent<UIButton>(transform, "Main/Bottom/CreateBtn");
            // Closes this view before opening the editor, so the two screens never stay open
            // together.
            _newBtn.SetOnClick(() =>
            {
                MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "通过微店页面进入微秀");
                ViewManager.Instance.Close(this, false);
                ViewManager.Instance.Open(new EditArticleViewUI());
            });
            _shareShopBtn = UIUtil.AddComponent<UIButton>(transform, "Main/Top/Button");
            _shareShopBtn.SetOnClick(ShareShopBtnOnClick);
            _closeBtn = UIUtil.AddComponent<UIButton>(transform, "Main/Top/CloseBtn");
            _closeBtn.SetOnClick(CloseBtnOnClick);


            _shareArticleTrans = UIUtil.FindComponent<RectTransform>(transform, "Main/ShareArticle");
            _saFriendBtn = UIUtil.AddComponent<UIButton>(_shareArticleTrans, "BG/Layout/FriendBtn");
            _saPyqBtn = UIUtil.AddComponent<UIButton>(_shareArticleTrans, "BG/Layout/PyqBtn");
            _saWbBtn = UIUtil.AddComponent<UIButton>(_shareArticleTrans, "BG/Layout/WbBtn");
            _saCancelBtn = UIUtil.AddComponent<UIButton>(_shareArticleTrans, "BG/CancelBtn");
            _saFriendBtn.SetOnClick(SAFriendBtnOnClick);
            _saWbBtn.SetOnClick(SAWbBtnOnClick);
            _saPyqBtn.SetOnClick(SAPyqBtnOnClick);
            _saCancelBtn.SetOnClick(SACancelBtnOnClick);
            // An empty path adds the button to the panel root itself, so a tap anywhere outside
            // the inner buttons also dismisses the panel.
            var blankBtn = UIUtil.AddComponent<UIButton>(_shareArticleTrans, "");
            blankBtn.SetOnClick(SACancelBtnOnClick);

            _shareBg = UIUtil.AddComponent<UIRawImage>(_shareArticleTrans, "BG/ShareBg");
            _shareArticleTrans.gameObject.SetActive(false);


            _shareShopTrans = UIUtil.FindComponent<RectTransform>(transform, "Main/ShareShop");
            _ssCancelBtn = UIUtil.AddComponent<UIButton>(_shareShopTrans, "BG/CancelBtn");
            _ssPyqBtn = UIUtil.AddComponent<UIButton>(_shareShopTrans, "BG/Layout/PyqBtn");
            _ssHbBtn = UIUtil.AddComponent<UIButton>(_shareShopTrans, "BG/Layout/HbBtn");
            _ssWbBtn = UIUtil.AddComponent<UIButton>(_shareShopTrans, "BG/Layout/WbBtn");
            _ssFriendBtn = UIUtil.AddComponent<UIButton>(_shareShopTrans, "BG/Layout/FriendBtn");
            _ssFriendBtn.SetOnClick(SSFriendBtnOnClick);
            _ssWbBtn.SetOnClick(SSWbBtnOnClick);
            _ssPyqBtn.SetOnClick(SSPyqBtnOnClick);
            _ssCancelBtn.SetOnClick(SSCancelBtnOnClick);
            _ssHbBtn.SetOnClick(SSHbBtnOnClick);
            var blankBtn2 = UIUtil.AddComponent<UIButton>(_shareShopTrans, "");
            blankBtn2.SetOnClick(SSCancelBtnOnClick);
            _shareShopTrans.gameObject.SetActive(false);

            _tipTrans = UIUtil.FindComponent<RectTransform>(transform, "Main/Tips");
            _tipCloseBtn = UIUtil.AddComponent<UIButton>(_tipTrans, "Bg/CloseBtn");
            // Storing 1 makes the check on the final tip line hide the tips on later creations.
            _tipCloseBtn.SetOnClick(() =>
            {
                AppConst.MyYiDianTip = 1;
                _tipTrans.gameObject.SetActive(false);
            });
            _tipCreateBtn = UIUtil.AddComponent<UIButton>(_tipTrans, "Bg/Button");
            _tipCreateBtn.SetOnClick(() =>
            {
                MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "点击微店引导图上的去发布按钮");
                ViewManager.Instance.Close(this, false);
                ViewManager.Instance.Open(new EditArticleViewUI());
            });
            // Tips show only while AppConst.MyYiDianTip is 0 or below.
            _tipTrans.gameObject.SetActive(AppConst.MyYiDianTip > 0 ? false : true);

            _hbTrans = UIUtil.FindComponent<RectTransform>(transform, "Hb/Bg");
            _hbNameTxt = UIUtil.AddComponent<UIText>(_hbTrans, "Cnt/Text");
            _bhQrImg = UIUtil.AddComponent<UIRawImage>(_hbTrans, "Qr/Img");
            _hbImg = UIUtil.AddComponent<UIImage>(_hbTrans.transform, "Cnt/Img");
            // The Hb root starts hidden and is shown only while a capture runs.
            _hbTrans.parent.gameObject.SetActive(false);
        }

        /// <summary>
        /// Resets scale and position first, because the previous run ends with the panel shrunk to
        /// 0.1 and moved aside. The main image is loaded at 680x680, then the qr image, and the
        /// capture runs in the last callback, so both images are on screen before it is taken.
        /// </summary>
        public void InitHb()
        {
            _hbTrans.localScale = Vector3.one;
            _hbTrans.anchoredPosition = Vector3.zero;
            _hbTrans.parent.gameObject.SetActive(true);

            _hbNameTxt.TextText = _articleCardInfo.data.nickname;//壹店
            _hbImg.LoadAndSave(_shopHbUrl, Util.ArticlePath("Cache"), 680, 680, false, false, () =>
            {
                _bhQrImg.LoadAndSave2(_shopData.qr, Util.ArticlePath("Cache"), 0, 0, 0, false, () =>
                {
                    SaveHbTexture();
                });
            });
        }

        /// <summary>
        /// Moves the panel under CaptureCanvas and onto the Photo layer so that CaptureCamera
        /// renders it. The PNG is written under a new guid name in the Cache folder, and the panel
        /// then goes back under Hb on the UI layer.
        /// </summary>
        private void SaveHbTexture()
        {
            _hbTrans.SetParent(GameObject.Find("CaptureCanvas").transform);
            _hbTrans.localScale = Vector3.one;
            _hbTrans.anchoredPosition = Vector3.zero;
            _hbTrans.gameObject.SetLayer("Photo");
            Texture2D tex = CaptureCamera2(GameObject.Find("CaptureCamera").GetComponent<Camera>(), _hbTrans.sizeDelta, TextureFormat.BGRA32);
            string path = Util.ArticlePath("Cache") + FileUtil.GenerateGuid() + ".png";
            FileUtil.SaveFile(path, tex.EncodeToPNG());
            _hbTrans.SetParent(transform.Find("Hb"));
            _hbTrans.localScale = Vector3.one;
            _hbTrans.anchoredPosition = Vector3.zero;
            _hbTrans.gameObject.SetLayer("UI");
            // The texture is only needed to encode the PNG, so it is freed at once.
            GameObject.DestroyImmediate(tex);

            // Over one second the panel slides to (-540, -1020) and shrinks to a tenth. The path
            // is then saved to the photo album and a tip is shown, after the animation ends.
            _hbTrans.DOAnchorPos(new Vector3(-540, -1020, 0), 1);
            _hbTrans.DOScale(Vector3.one * 0.1f, 1).OnComplete(() =>
            {
                _hbTrans.parent.gameObject.SetActive(false);
                IOsReciveObj.Instance.Save2Photo(path);
                TipsBox.CreateTip("已保存至相册！", 2);
            });
        }

        /// <summary>
        /// Renders the camera into a screen-sized render texture with a 24-bit depth buffer, then
        /// copies a rectangle centred on the screen into a new texture.
        /// </summary>
        public static Texture2D CaptureCamera2(Camera c, Vector2 sroure, TextureFormat format = TextureFormat.RGB24)
        {

            Camera camera = c;
            RenderTexture rt = new RenderTexture(Screen.width, Screen.height, 24);
            camera.targetTexture = rt;

            camera.Render();

            RenderTexture.active = rt;

            // Both sides scale from a 1080-wide reference by the width ratio alone, which keeps
            // the aspect of sroure. For example, on a 1440-wide screen a 900x1200 size becomes
            // 1200x1600 pixels.
            float width = Screen.width / 1080f * sroure.x;
            float height = Screen.width / 1080f * sroure.y;

            // Centres the read rectangle. Continuing the example on a 1440x2560 screen, x = (1440
            // - 1200) / 2 = 120 and y = (2560 - 1600) / 2 = 480.
            float x = (Screen.width - width) / 2f;
            float y = (Screen.height - height) / 2f;
            Texture2D screenShot = new Texture2D((int)width, (int)height, format, false);
            Rect rect = new Rect(x, y, width, height);
            // ReadPixels reads from RenderTexture.active, so that must be set to rt before this
            // call.
            screenShot.ReadPixels(rect, 0, 0);
            screenShot.Apply();

            // Detaches the target and the active texture before releasing rt, so the camera goes
            // back to rendering to the screen.
            camera.targetTexture = null;
            RenderTexture.active = null;
            rt.Release();
            GameObject.Destroy(rt);
            return screenShot;
        }

        /// <summary>
        /// When CheckPower fails, the method returns without tracking or invoking the shop share
        /// callback.
        /// </summary>
        private void ShareShopBtnOnClick()
        {
            if (!UserModel.Instance.CheckPower(EPowerType.Register, ELoginMessage.Normal))
            {
                return;
            }
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "点击分享主页按钮");
            _shareShopAction();
        }

        /// <summary>
        /// Returns an empty string when no article is selected and _defaultLogo when the article's
        /// logo is empty. Otherwise it builds a local path: the article folder, then logo/, then
        /// the file-name prefix of the logo.
        /// </summary>
        private string SelectArticleLogo
        {
            get
            {
                if (_selectedArticle == null)
                {
                    return "";
                }

                if (string.IsNullOrEmpty(_selectedArticle.logo))
                {
                    return _defaultLogo;
                }

                return Util.ArticlePath(_selectedArticle.id) + "logo/" + Util.GetFileNamePrefix(_selectedArticle.logo);
            }

        }

        private void SAFriendBtnOnClick()
        {
            // Shares the selected article's name and logo with a link built from its view_id. The
            // pyq and wb handlers below build the same link.
            IOsReciveObj.Instance.ShareToSession(_selectedArticle.name, Util.WXShareDesc, SelectArticleLogo, "http://share.example:8080/wx/item?id=" + _selectedArticle.view_id);
        }

        private void SAPyqBtnOnClick()
        {
            IOsReciveObj.Instance.ShareToTimeline(_selectedArticle.name, Util.WXShareDesc, SelectArticleLogo, "http://share.example:8080/wx/item?id=" + _selectedArticle.view_id);
        }

        private void SAWbBtnOnClick()
        {
            // Sends only the title and link; the other arguments are passed as null.
            IOsReciveObj.Instance.ShareVideoToSina(_selectedArticle.name, null, null, "http://share.example:8080/wx/item?id=" + _selectedArticle.view_id, null);
        }

        /// <summary>
        /// Slides the inner BG down to -1280 over half a second and deactivates the panel only when
        /// that tween completes, so the slide stays visible.
        /// </summary>
        private void SACancelBtnOnClick()
        {
            ((_shareArticleTrans.Find("BG")).transform as RectTransform).DOAnchorPosY(-1280, 0.5f).OnComplete(() =>
            {
                _shareArticleTrans.gameObject.SetActive(false);
            });
        }

        private void SSFriendBtnOnClick()
        {
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "用微信好友分享微店主页");
            // The shop share handlers take the title and avatar from _shopItem and the link from
            // _shopData, which SSShareOpen sets.
            IOsReciveObj.Instance.ShareToSession(_shopItem.ShopName, Util.WXShareDesc, _shopItem.AvatorImgPath, _shopData.url);
        }

        private void SSPyqBtnOnClick()
        {
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "用朋友圈分享微店主页");
            IOsReciveObj.Instance.ShareToTimeline(_shopItem.ShopName, Util.WXShareDesc, _shopItem.AvatorImgPath, _shopData.url);
        }

        private void SSWbBtnOnClick()
        {
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "用微博分享微店主页");
            IOsReciveObj.Instance.ShareVideoToSina(_shopItem.ShopName, null, null, _shopData.url, null);
        }

        private void SSHbBtnOnClick()
        {
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "用海报分享微店主页");
            // Starts the load-then-capture chain; the saved image goes to the photo album when the
            // closing animation ends.
            InitHb();
        }

        private void SSCancelBtnOnClick()
        {
            // Same closing slide as the article panel, with an analytics event first.
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀店铺主页", "取消分享微店主页");
            ((_shareShopTrans.Find("BG")).transform as RectTransform).DOAnchorPosY(-1280, 0.5f).OnComplete(() =>
            {
                _shareShopTrans.gameObject.SetActive(false);
            });
        }

        /// <summary>
        /// Closes the view and then invokes _quitCallback, which must be assigned before the close
        /// button is used.
        /// </summary>
        public void CloseBtnOnClick()
        {
            ViewManager.Instance.Close(this, false);
            _quitCallback();

            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀我的作品页面", "我的作品页面点退出按钮");
        }

        /// <summary>
        /// Any action other than "share" is passed to _browserAction. For "share", the panel BG is
        /// placed at -1280 and slid to 0 over 0.5 seconds, mirroring the closing slide.
        /// </summary>
        private void SAShareOpen(TArticle article, string action)
        {
            if (action.Equals("share"))
            {
                _selectedArticle = article;
                _shareArticleTrans.gameObject.SetActive(true);
                _shareBg.LoadAndSave(_shareBgUrl, Util.ArticlePath("Cache"));
                ((_shareArticleTrans.Find("BG")).transform as RectTransform).anchoredPosition3D = new Vector3(0f, -1280f, 0f);
                ((_shareArticleTrans.Find("BG")).transform as RectTransform).DOAnchorPosY(0, 0.5f);
            }
            else
            {
                _browserAction(article);
            }
        }

        /// <summary>
        /// Stores the shop url data and Hb image url for the later share buttons, then opens the
        /// shop panel with the same slide-up as the article panel.
        /// </summary>
        public void SSShareOpen(ArticleShopUrlResponse.Data shopUrlData, string hb)
        {
            _shopData = shopUrlData;
            _shopHbUrl = hb;
            _shareShopTrans.gameObject.SetActive(true);
            ((_shareShopTrans.Find("BG")).transform as RectTransform).anchoredPosition3D = new Vector3(0f, -1280f, 0f);
            ((_shareShopTrans.Find("BG")).transform as RectTransform).DOAnchorPosY(0, 0.5f);
        }

        private void CancelBtnOnClick()
        {
            _shareTrans.DOAnchorPosY(-_shareTrans.sizeDelta.y, 0.2f).OnComplete(() =>
            {
                _shareTrans.gameObject.SetActive(false);
            });
        }

        private void OnSessionBtnOnClick()
        {
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀我的作品页面", "我的作品页面点分享朋友按钮");
            IOsReciveObj.Instance.ShareToSession(_selectedArticle.name, Util.WXShareDesc, Util.ArticlePath(_selectedArticle.id) + Util.GetFileNamePrefix(_selectedArticle.logo), AppConst.WebUrl + "stone-article/view?id=" + _selectedArticle.view_id);
        }

        private void OnTimelineBtnOnClick()
        {
            MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀我的作品页面", "我的作品页面点分享朋友圈按钮");
            IOsReciveObj.Instance.ShareToTimeline(_selectedArticle.name, Util.WXShareDesc, Util.ArticlePath(_selectedArticle.id) + Util.GetFileNamePrefix(_selectedArticle.logo), AppConst.WebUrl + "stone-article/view?id=" + _selectedArticle.view_id);
        }

        public void ShareArticle(TArticle atl)
        {
            _selectedArticle = atl;
            _shareTrans.gameObject.SetActive(true);
            _shareTrans.DOAnchorPosY(bottomY, 0.2f);
        }

        /// <summary>
        /// 刷新封面高度
        /// </summary>
        public void RefreshShopItemHeight(int h)
        {
            // Both placeholder slots must be on screen. If either has scrolled out of view,
            // nothing is resized, including the header itself.
            LoopStaggeredGridViewItem item = _listView.GetShownItemByItemIndex(0);
            LoopStaggeredGridViewItem item2 = _listView.GetShownItemByItemIndex(1);
            if (item == null || item2 == null) return;

            (_shopItem.transform as RectTransform).sizeDelta = new Vector2(1080, h);
            item.CachedRectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, h);
            item2.CachedRectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, h);

            // Relayouts the visible items so the new placeholder heights take effect.
            _listView.RefreshAllShownItem();
        }

        public void InitListView(List<TArticle> list)
        {
            // A null list is replaced by an empty one, so later Add and Remove calls have a list
            // to work on.
            _dataList = list ?? new List<TArticle>();
            if (_dataList.Count == 0)
            {
                _countTxt.gameObject.SetActive(false);
            }
            else
            {
                _countTxt.gameObject.SetActive(true);
                _countTxt.text = "我的微秀店铺(" + _dataList.Count.ToString() + ")";
            }

            // Two columns, each 504 wide, with paddings of 29 and 28.
            GridViewLayoutParam param = new GridViewLayoutParam();
            param.mPadding1 = 29;
            param.mPadding2 = 28;
            param.mColumnOrRowCount = 2;
            param.mItemWidthOrHeight = 504;
            // Two leading slots (indices 0 and 1) are placeholders that reserve the shop header's
            // height across both columns, so item count is articles + 2; e.g. 5 articles give 7
            // items, and no articles still give the two, so articles added later are listed.
            _listView.InitListView(_dataList.Count + 2, param, OnGetItemByIndex);
        }

        /// <summary>
        /// Called by the grid for each index it needs. Slots 0 and 1 are empty placeholders as tall
        /// as the shop header plus 29; for example, a header _height of 600 gives 629.
        /// </summary>
        public LoopStaggeredGridViewItem OnGetItemByIndex(LoopStaggeredGridView listView, int index)
        {
            if (index == 0)
            {
                LoopStaggeredGridViewItem item = listView.NewListViewItem("NullItem");
                item.GetComponent<RectTransform>().sizeDelta = new Vector2(504, _shopItem._height + 29);
                item.gameObject.name = "0";
                return item;
            }
            else if (index == 1)
            {
                LoopStaggeredGridViewItem item = listView.NewListViewItem("NullItem2");
                item.GetComponent<RectTransform>().sizeDelta = new Vector2(504, _shopItem._height + 29);
                item.gameObject.name = "1";
                return item;
            }
            // Indices beyond the list, or negative ones, return null so the grid gets no item for
            // them.
            if (index >= _dataList.Count + 2 || index < 0)
            {
                return null;
            }
            // Articles with a logo use the ShopArticleItem prefab and the rest use
            // ShopArticleItem2. Both route their taps to SAShareOpen.
            if (!string.IsNullOrEmpty(_dataList[index - 2].logo))
            {
                LoopStaggeredGridViewItem item = listView.NewListViewItem("ShopArticleItem");
                item.gameObject.name = index.ToString();
                UIUtil.AddItemComponent<ShopArticleItem>(item.transform, "").SetData(_dataList[index - 2], SAShareOpen);
                return item;
            }
            else
            {
                LoopStaggeredGridViewItem item = listView.NewListViewItem("ShopArticleItem2");
                item.gameObject.name = index.ToString();
                UIUtil.AddItemComponent<ShopArticleItem2>(item.transform, "").SetData(_dataList[index - 2], SAShareOpen);
                return item;
            }
        }

        /// <summary>
        /// Adds the article only when no entry has the same id, so a repeated call refreshes the
        /// list without adding a duplicate. The count text is rebuilt and the count label is hidden
        /// at zero.
        /// </summary>
        public void AddeRefreshListView(TArticle addArticle)
        {
            if (_dataList.Find(x => x.id == addArticle.id) == null)
            {
                _dataList.Add(addArticle);
            }
            _countTxt.gameObject.SetActive(!(_dataList.Count == 0));
            _countTxt.text = "我的壹店(" + _dataList.Count.ToString() + ")";
            // Passing false to SetListItemCount is meant to leave the current scroll position as
            // it is while the count changes.
            _listView.SetListItemCount(_dataList.Count + 2, false);
            _listView.RefreshAllShownItem();
        }

        /// <summary>
        /// Replaces the backing list with the caller's list, then applies the same count and
        /// refresh steps as the add path.
        /// </summary>
        public void RefreshListView(List<TArticle> list)
        {
            _dataList = list;
            _countTxt.gameObject.SetActive(!(_dataList.Count == 0));
            _countTxt.text = "我的壹店(" + _dataList.Count.ToString() + ")";
            _listView.SetListItemCount(_dataList.Count + 2, false);
            _listView.RefreshAllShownItem();
        }

        /// <summary>
        /// Removes the first entry equal to the given article. When nothing matches, the list is
        /// unchanged but the count and items are still refreshed.
        /// </summary>
        public void DeleteDoneRefreshListView(TArticle deletedArticle)
        {
            _dataList.Remove(deletedArticle);
            _countTxt.gameObject.SetActive(!(_dataList.Count == 0));
            _countTxt.text = "我的壹店(" + _dataList.Count.ToString() + ")";
            _listView.SetListItemCount(_dataList.Count + 2, false);
            _listView.RefreshAllShownItem();
        }
    }
}
