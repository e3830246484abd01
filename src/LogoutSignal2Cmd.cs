/*
 * Declares one parameterless signal, so listeners receive no data when it is dispatched.
 */
using Common.Log;
using lantalix.strange.login;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common {
    public class LogoutSignal2Cmd : Signal {
    }
}
