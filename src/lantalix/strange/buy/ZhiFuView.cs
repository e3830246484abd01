/*
 * Hosts a payment web page inside a UniWebView and turns messages from that page into native
 * payment calls. OnCreate lays out the header and web view, wires the close button and message
 * handler, and then calls InitView to load AppConst.ZhiFuUrl. A "buy" message copies payment
 * fields into a PayParaObj and stores the order type and number on the view.
 * IOsReciveObj.Instance.WePay then reports back through PayCallback, which passes the stored order
 * pair to _entureAction when the state is "0".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using LitJson;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using com.fenmelix.UI;
using com.fenmelix.util;
using com.fenmelix.component;

namespace lantalix.strange.buy
{
    public class ZhiFuView : BaseView
    {
        UIButton _closeBtn;
        UIText _titleTxt;
        RectTransform _loadingTrans;
        /// <summary>
        /// Handle of the running spinner coroutine, or null when none runs; Loading uses it to stop
        /// the old spinner before starting a new one.
        /// </summary>
        Coroutine _loadingCoroutine;


        /// <summary>
        /// Called only from PayCallback on success, with order_type and order_no in that order.
        /// </summary>
        public System.Action<string,string> _entureAction;

        public UniWebView webWiew;
        /// <summary>
        /// Set only by a "buy" message that carries the key, so a later message without it keeps
        /// the earlier value.
        /// </summary>
        public string order_type;
        public string order_no;

        public override void OnCreate()
        {
            base.OnCreate();

            var top = UIUtil.FindComponent<RectTransform>(this.transform, "Top");
            // Moves the header down by Util.IphoneXTop.
            top.localPosition = new Vector2(top.localPosition.x, top.localPosition.y - Util.IphoneXTop);

            var webView = UIUtil.FindComponent<RectTransform>(this.transform, "WebView");
            // Lowers the web view's top edge by the same amount so it stays below the shifted
            // header.
            webView.offsetMax = new Vector2(webView.offsetMax.x, webView.offsetMax.y - Util.IphoneXTop);

            this._loadingTrans = UIUtil.FindComponent<RectTransform>(this.transform, "Loading");
            this._loadingTrans.gameObject.SetActive(false);

            _titleTxt = UIUtil.AddComponent<UIText>(this.transform, "Top/TitleTxt");
            _closeBtn = UIUtil.AddComponent<UIButton>(this.transform, "Top/ReturnBtn");
            _closeBtn.SetOnClick(delegate
            {
                MonoSingleton<AnalyticsMgr>.Instance.TrackEventWithParameters("微秀我的作品-2级详情页面", "作品详情页点返回按钮");
                this.Close();
            });

            webWiew = UIUtil.FindComponent<UniWebView>(this.transform, "WebView");
            // Subscribed before InitView starts the load, so no message from the page is missed.
            webWiew.OnMessageReceived += OnMessageReceived;
            InitView();
        }

        /// <summary>
        /// Turns the spinner 3 degrees per frame with no end condition, so it runs until
        /// Loading(false) or another Loading(true) stops it.
        /// </summary>
        IEnumerator LoadingHoldOn()
        {
            while (true)
            {
                _loadingTrans.localEulerAngles -= new Vector3(0, 0, 3);
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// True hides the web view and shows the spinner's parent. False does the reverse. Stopping
        /// the old coroutine first keeps two spinners from running together, which would turn it at
        /// 6 degrees per frame.
        /// </summary>
        void Loading(bool b)
        {
            webWiew.gameObject.SetActive(!b);

            if (b)
            {
                this._loadingTrans.parent.gameObject.SetActive(true);
                if (_loadingCoroutine != null)
                {
                    StopCoroutine(_loadingCoroutine);
                }
                _loadingCoroutine = StartCoroutine(LoadingHoldOn());
            }
            else
            {
                if (_loadingCoroutine != null)
                {
                    StopCoroutine(_loadingCoroutine);
                    _loadingCoroutine = null;
                }
                this._loadingTrans.parent.gameObject.SetActive(false);
            }
        }

        void OnMessageReceived(UniWebView view, UniWebViewMessage msg)
        {
            // The page's message path selects the action; "buycloud", "buy_close" and any unknown
            // path do nothing.
            var path = msg.Path;

            if (path == "buy")
            {
                // A key missing from the message leaves the matching field at its default, and
                // WePay is still called.
                PayParaObj paraPyObj = new PayParaObj();
                // 参数：
                if (msg.Args != null && msg.Args.Count > 0)
                {
                    if (msg.Args.ContainsKey("prepayid"))
                    {

                        paraPyObj.prepayid = msg.Args["prepayid"];
                    }
                    if (msg.Args.ContainsKey("noncestr"))
                    {
                        paraPyObj.noncestr = msg.Args["noncestr"];
                    }
                    if (msg.Args.ContainsKey("appid"))
                    {
                        paraPyObj.appid = msg.Args["appid"];
                    }
                    if (msg.Args.ContainsKey("partnerid"))
                    {
                        paraPyObj.partnerid = msg.Args["partnerid"];
                    }
                    if (msg.Args.ContainsKey("sign"))
                    {
                        paraPyObj.sign = msg.Args["sign"];
                    }
                    if (msg.Args.ContainsKey("timestamp"))
                    {
                        paraPyObj.timestamp = msg.Args["timestamp"];
                    }
                    if (msg.Args.ContainsKey("order_type"))
                    {
                        order_type = msg.Args["order_type"];
                    }
                    if (msg.Args.ContainsKey("order_no"))
                    {
                        order_no = msg.Args["order_no"];
                    }
                }

                // The fields are sent as a JSON string, and the result comes back through
                // PayCallback.
                IOsReciveObj.Instance.WePay(LitJson.JsonMapper.ToJson(paraPyObj), PayCallback);
            }
            else if (path == "title")
            {
                if (msg.Args.ContainsKey("title"))
                {
                    _titleTxt.TextText = msg.Args["title"];
                }
            }
            else if (path == "buycloud")
            {
            }
            else if (path == "buy_close")
            {

            }
        }

        public void PayCallback(string state)
        {
            // Any state other than "0", including null, is treated as a failure.
            if (state == "0")
            {
                this._entureAction?.Invoke(order_type, order_no);
            }
            else
            {
                // Hidden while the tip box is up. Only the first callback passed to the tip box
                // shows the web view again.
                webWiew.gameObject.SetActive(false);
                TipsBox.CreatTipbox("支付失败", "", () =>
                {
                    webWiew.gameObject.SetActive(true);
                }, null, null, "确定", "退出");
            }
        }

        public void Close()
        {
            ViewManager.Instance.Close(this);
        }


        #region 界面
        /// <summary>
        /// 初始
        /// </summary>
        public void InitView()
        {
            webWiew.gameObject.SetActive(true);

            webWiew.OnPageFinished += OnWebLoadComplete;
            webWiew.OnPageErrorReceived += OnWebLoadError;
            // Returning true lets a close request from the page go ahead, after the view has
            // closed itself.
            webWiew.OnShouldClose += (view) =>
            {
                Close();
                return true;
            };

            webWiew.Load(AppConst.ZhiFuUrl);
        }


        private void OnWebLoadComplete(UniWebView webView, int statusCode, string url)
        {
            // Shown whatever statusCode is.
            this.webWiew.Show();
        }

        private void OnWebLoadError(UniWebView webView, int errorCode, string errorMessage)
        {
        }
        #endregion
    }
}
