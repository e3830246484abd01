// Stand-in for the native iOS / WeChat SDK bridge: records what it is asked to share or save, and
// answers payment and WeChat sign-in with failure unless a test sets otherwise.
using System;
using System.Collections.Generic;

/// <summary>
/// The bridge to the native SDKs.
/// </summary>
public class IOsReciveObj
{
    private static IOsReciveObj _instance;

    public static IOsReciveObj Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new IOsReciveObj();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Every share and save asked for, as "kind|title|url" or "photo|path".
    /// </summary>
    public List<string> Requests = new List<string>();

    /// <summary>
    /// The wallet's answer to a payment: "0" is paid. Only a test sets it.
    /// </summary>
    public string PayState = "-1";

    /// <summary>
    /// The auth code WeChat sign-in hands back; null is a refused sign-in. Only a test sets it.
    /// </summary>
    public string WxAuthCode;

    public void WePay(string payJson, Action<string> callback)
    {
        Requests.Add("pay|" + payJson);
        callback(PayState);
    }

    public void WxLogin(Action<string> callback)
    {
        Requests.Add("wxlogin");
        callback(WxAuthCode);
    }

    public void Save2Photo(string path)
    {
        Requests.Add("photo|" + path);
    }

    public void ShareToSession(string title, string desc, string image, string url)
    {
        Requests.Add("session|" + title + "|" + url);
    }

    public void ShareToTimeline(string title, string desc, string image, string url)
    {
        Requests.Add("timeline|" + title + "|" + url);
    }

    public void ShareVideoToSina(string title, string desc, string image, string url, string video)
    {
        Requests.Add("sina|" + title + "|" + url);
    }

    public static void Reset()
    {
        _instance = null;
    }
}
