/*
 * Declares a single signal that is dispatched with no arguments.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common {
    public class CancellationSignal2Cmd : Signal {
    }
}
