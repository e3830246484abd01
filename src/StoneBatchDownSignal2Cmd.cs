/*
 * Declares four signals: batch download and batch delete both carry a TProduct list, while the
 * finish signals carry a string or nothing.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneBatchDownSignal2Cmd : Signal<List<TProduct>> { }

    public class StoneBatchDeleteSignal2Cmd : Signal<List<TProduct>> { }
    public class StoneBatchDeleteFinishSignal2Cmd : Signal<string> { }
    public class StoneBatchDeleteFinishSignal2UI : Signal { }
}
