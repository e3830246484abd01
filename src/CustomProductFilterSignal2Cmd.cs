/*
 * Same payload shape as CommonProductFilterSignal2Cmd: one List of DropDownOption items.
 */
using System.Collections.Generic;
using com.fenmelix.component;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomProductFilterSignal2Cmd : Signal<List<DropDownOption>>
    {
    }
}
