/*
 * Declares one signal that passes a TProductSupplier to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneSupplierDetailSignal2Cmd : Signal<TProductSupplier> { }
}
