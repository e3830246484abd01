/*
 * Strange signal whose listeners receive a single int argument on Dispatch.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneUploadSignal2Cmd : Signal<int>
    {
    }
}
