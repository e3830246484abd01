// Stand-in for the UniWebView plug-in: a web view that records what it is asked to load and show; tests raise its events.
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class UniWebView : MonoBehaviour
{
    public delegate void MessageReceivedDelegate(UniWebView webView, UniWebViewMessage message);

    public delegate void PageFinishedDelegate(UniWebView webView, int statusCode, string url);

    public delegate void PageErrorReceivedDelegate(UniWebView webView, int errorCode, string errorMessage);

    public delegate bool ShouldCloseDelegate(UniWebView webView);

    public event MessageReceivedDelegate OnMessageReceived;

    public event PageFinishedDelegate OnPageFinished;

    public event PageErrorReceivedDelegate OnPageErrorReceived;

    public event ShouldCloseDelegate OnShouldClose;

    public string Url { get; private set; }

    public bool Visible { get; private set; }

    /// <summary>
    /// Load only records the address. Unlike UniWebView, no page is fetched, and OnPageFinished or
    /// OnPageErrorReceived fire only through the Simulate methods.
    /// </summary>
    public void Load(string url) => Url = url;

    public void Show() => Visible = true;

    // The page sends "uniwebview://path?key=value".
    public void SimulateMessage(string rawUrl) => OnMessageReceived?.Invoke(this, new UniWebViewMessage(rawUrl));

    public void SimulatePageFinished(int statusCode, string url) => OnPageFinished?.Invoke(this, statusCode, url);

    public void SimulatePageError(int errorCode, string errorMessage) => OnPageErrorReceived?.Invoke(this, errorCode, errorMessage);

    // The page asks to close; the web view goes when a handler agrees.
    public bool SimulateShouldClose()
    {
        bool close = OnShouldClose != null && OnShouldClose(this);
        if (close)
        {
            Destroy(this);
        }
        return close;
    }
}

public partial class UniWebViewMessage
{
    public UniWebViewMessage(string rawMessage)
    {
        Args = new Dictionary<string, string>();
        string rest = rawMessage ?? "";
        int scheme = rest.IndexOf("://", StringComparison.Ordinal);
        if (scheme >= 0)
        {
            rest = rest.Substring(scheme + 3);
        }
        int query = rest.IndexOf('?');
        Path = Uri.UnescapeDataString((query >= 0 ? rest.Substring(0, query) : rest).TrimEnd('/'));
        if (query < 0)
        {
            return;
        }
        foreach (string pair in rest.Substring(query + 1).Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            int eq = pair.IndexOf('=');
            string key = Uri.UnescapeDataString(eq >= 0 ? pair.Substring(0, eq) : pair);
            Args[key] = eq >= 0 ? Uri.UnescapeDataString(pair.Substring(eq + 1)) : "";
        }
    }

    public string Path { get; private set; }

    public Dictionary<string, string> Args { get; private set; }
}
