/*
 * Strange signal with a single string payload, matching CommonProductSearchSignal2Cmd's shape.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomProductSearchSignal2Cmd : Signal<string>
    {
    }
}
