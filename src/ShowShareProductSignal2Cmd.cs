/*
 * Strange signal with one TProduct payload, like ShareProductSignal2Cmd.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShowShareProductSignal2Cmd : Signal<TProduct>
    {
    }
}
