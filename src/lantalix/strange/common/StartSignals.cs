using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    /// <summary>
    /// Fired once the context is bound; it loads the base data.
    /// </summary>
    public class StartSignal4Cmd : Signal
    {
    }

    /// <summary>
    /// Tells the views that the catalogue is loaded.
    /// </summary>
    public class CommonDataLoadSignal4UI : Signal
    {
    }
}
