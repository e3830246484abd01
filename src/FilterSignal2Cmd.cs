/*
 * Declares four filtering signals, each fixing its own argument types and their order.
 */
using System.Collections.Generic;
using lantalix.strange.home;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class OpenFilterSignal2Cmd : Signal<FilterType, int> { }

    /// <summary>
    /// Listeners receive the FilterType first, then the FilterPara list, then a bool.
    /// </summary>
    public class FilterSignal2Cmd : Signal<FilterType, List<FilterPara>, bool> { }

    public class FilterSignal2UI : Signal<bool, int> { }

    public class FilterResultItemDeleteSignal : Signal<string> { }
}
