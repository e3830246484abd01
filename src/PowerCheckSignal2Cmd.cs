/*
 * Declares two signals: one carries PowerCheckRequestData, the other a PowerCheckResponse.
 */
using lantalix.strange.login;
using strange.extensions.signal.impl;


namespace lantalix.strange.common {
    public class PowerCheckSignal2Cmd : Signal<PowerCheckRequestData> {
    }

    public class PowerCheckSignal2UI : Signal<PowerCheckResponse> {
    }
}
