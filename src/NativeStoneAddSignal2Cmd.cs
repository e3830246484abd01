/*
 * Strange signal delivering one string argument to listeners on Dispatch.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class NativeStoneAddSignal2Cmd:Signal<string>
    {
    }
}
