/*
 * Strange signal carrying a single string argument to listeners on Dispatch.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class BuySceneSignal2Cmd : Signal<string>
    {
    }
}
