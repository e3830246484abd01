/*
 * Strange signal delivering one int to listeners when it is dispatched.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneDownloadSignal2UI : Signal<int>
    {
    }
}
