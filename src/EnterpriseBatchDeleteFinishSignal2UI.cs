/*
 * Parameterless Strange signal, unlike the string-carrying Cmd-suffixed counterpart.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseBatchDeleteFinishSignal2UI : Signal
    {
    }
}
