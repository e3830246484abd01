/*
 * Declares a signal carrying StoneNearSupperlierRequestData and another carrying a
 * TProductSupplier list followed by two strings.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.home.stone;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneNearSuppliersSignal2Cmd : Signal<StoneNearSupperlierRequestData> { }
    public class StoneNearSuppliersSignal2UI : Signal<List<TProductSupplier>, string, string> { }
}
