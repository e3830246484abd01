/*
 * Declares one signal that passes a TProduct to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneProductDetailSignal2Cmd : Signal<TProduct> { }
}
