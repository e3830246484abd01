using System.Collections.Generic;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    /// <summary>
    /// The ids of the items to download.
    /// </summary>
    public class AllDownloadSignal4Cmd : Signal<List<string>> { }

    /// <summary>
    /// Progress of a batch download: done and total.
    /// </summary>
    public class BatchDownloadSignal4UI : Signal<int, int> { }
}
