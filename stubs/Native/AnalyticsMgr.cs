// Stand-in for the analytics SDK: records the events the app tracks instead of sending them.
using System.Collections.Generic;

/// <summary>
/// Tracked events, kept in order as "page|event".
/// </summary>
public class AnalyticsMgr : MonoSingleton<AnalyticsMgr>
{
    public List<string> Events = new List<string>();

    public void TrackEventWithParameters(string page, string eventName)
    {
        Events.Add(page + "|" + eventName);
    }
}
