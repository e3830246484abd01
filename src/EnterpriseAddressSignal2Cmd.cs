/*
 * Parameterless Strange signal; Dispatch takes no arguments and passes nothing on.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterpriseAddressSignal2Cmd : Signal
    {
    }
}
