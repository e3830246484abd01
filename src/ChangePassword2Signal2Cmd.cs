/*
 * Declares a pair of signals: one takes ChangePasswordRequestData2, the other
 * ChangePasswordResponse2.
 */
using lantalix.strange.login;
using strange.extensions.signal.impl;

namespace lantalix.strange.common {
    public class ChangePassword2Signal2Cmd : Signal<ChangePasswordRequestData2> {
    }

    public class ChangePassword2Signal2UI : Signal<ChangePasswordResponse2> {
    }
}
