/*
 * Declares a single signal that carries no arguments.
 */
using strange.extensions.signal.impl;


namespace lantalix.strange.common {
    public class LogoutOtherSignal2Cmd : Signal {
    }
}
