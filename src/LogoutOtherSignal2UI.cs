/*
 * Declares a single no-argument signal, separate by type from LogoutOtherSignal2Cmd.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common {
    public class LogoutOtherSignal2UI : Signal {
    }
}
