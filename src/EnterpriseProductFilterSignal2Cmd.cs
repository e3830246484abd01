/*
 * Two-argument Strange signal: a string followed by a List of DropDownOption items.
 */
using System.Collections.Generic;
using com.fenmelix.component;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseProductFilterSignal2Cmd : Signal<string, List<DropDownOption>>
    {
    }
}
