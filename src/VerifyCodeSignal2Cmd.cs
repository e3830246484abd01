/*
 * Declares two signals: one carries VerifyCodeRequestData, the other a VerifyCodeResponse.
 */
using lantalix.strange.login;
using strange.extensions.signal.impl;

namespace lantalix.strange.common {
    public class VerifyCodeSignal2Cmd : Signal<VerifyCodeRequestData> {
    }

    public class VerifyCodeSignal2UI : Signal<VerifyCodeResponse> {
    }
}
