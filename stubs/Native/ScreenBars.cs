// Stand-in for the status-bar plug-in: keeps the bar flags that a device would show.
/// <summary>
/// Status and navigation bar state of the device.
/// </summary>
public static class ScreenBars
{
    public static bool statusBarVisible = true;
    public static bool statusBarForegroundDark;
    public static uint statusBarBackgroundColor;
    public static bool navigationBarVisible;
}
