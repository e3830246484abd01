/*
 * Declares two StrangeIoC signals: one carries ActiveUserRequestData, the other dispatches with no
 * payload.
 */
using lantalix.strange.login;
using strange.extensions.signal.impl;


namespace lantalix.strange.common {
    public class ActiveUserSignal2Cmd : Signal<ActiveUserRequestData> {
    }

    public class ActiveUserSignal2UI : Signal {
    }
}
