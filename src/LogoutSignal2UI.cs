/*
 * Declares one parameterless signal that is a distinct type from LogoutSignal2Cmd.
 */
using Common.Log;
using lantalix.strange.login;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common {
    public class LogoutSignal2UI : Signal {
    }
}
