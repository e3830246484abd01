/*
 * Declares four case download signals: two take no arguments, one carries a TScene list and one
 * carries a string list.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class InitCaseDownloadSignal2Cmd:Signal
    {
        public InitCaseDownloadSignal2Cmd()
        {
        }
    }

    public class InitCaseDownloadSignal2UI : Signal<List<TScene>>
    {
        public InitCaseDownloadSignal2UI()
        {
        }
    }

    public class InitCaseDownloadWeekUpdateSignal2Cmd : Signal { }

    public class InitCaseDownloadWeekUpdateSignal2UI : Signal<List<string>> { }
}
