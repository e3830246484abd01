/*
 * Strange signal carrying one string; its UI-suffixed counterpart carries an int instead.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CheckSceneNeedBuySignal2Cmd : Signal<string>
    {
    }
}
