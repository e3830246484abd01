/// <summary>
/// App-wide settings and the switches the server hands out at start.
/// </summary>
public static class AppConst
{
    /// <summary>
    /// Base address of the back-end; the host or a test sets it, nothing in the app names one.
    /// </summary>
    public static string ServerUrl = "";

    public static string AppVersion = "1.0.0";

    public static string WebUrl
    {
        get { return ServerUrl + "/web/"; }
    }

    public static string ZhiFuUrl
    {
        get { return WebUrl + "pay"; }
    }

    // 1 once the user has closed the guide tip of the shop page.
    public static int MyYiDianTip;

    // Switches from "app check switch service".
    public static bool IsAppCheck;
    public static bool WxLoginEnabled;

    // Answer of "version update".
    public static string LatestVersion;
    public static bool NeedUpdate;
    public static string UpdateUrl;
    public static string UpdateDesc;

    // Seconds between two heart beats while a session is held.
    public const float HeartBeatSeconds = 30f;
}
