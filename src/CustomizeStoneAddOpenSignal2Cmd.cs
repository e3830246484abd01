/*
 * Strange signal that delivers a single int argument to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneAddOpenSignal2Cmd : Signal<int>
    {
    }
}
