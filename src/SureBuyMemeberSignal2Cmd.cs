/*
 * Parameterless Strange signal; Dispatch takes no arguments.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SureBuyMemeberSignal2Cmd : Signal
    {
    }
}
