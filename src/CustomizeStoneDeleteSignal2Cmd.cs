/*
 * Two-argument Strange signal: listeners receive a TCustomizeProduct followed by an int.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneDeleteSignal2Cmd: Signal<TCustomizeProduct,int>
    {
    }
}
