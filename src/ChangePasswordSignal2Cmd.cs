/*
 * Declares a pair of signals: one carries ChangePasswordRequestData, the other passes a
 * ChangePasswordResponse to its listeners.
 */
using Common.Log;
using lantalix.strange.login;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common {
    public class ChangePasswordSignal2Cmd : Signal<ChangePasswordRequestData> {
    }

    public class ChangePasswordSignal2UI : Signal<ChangePasswordResponse> {
    }
}
