/*
 * Declares two no-argument signals, kept as separate types so each can be injected on its own.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common {
    public class InvitationResSignal2Cmd : Signal {
    }

    public class InvitationResSignal2UI : Signal {
    }
}
