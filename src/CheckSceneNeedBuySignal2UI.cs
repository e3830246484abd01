/*
 * Strange signal carrying one int to listeners; the Cmd-suffixed counterpart carries a string.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CheckSceneNeedBuySignal2UI:Signal<int>
    {
    }
}
