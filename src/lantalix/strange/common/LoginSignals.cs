/*
 * Declares the login signal types; each is an empty subclass whose type arguments fix what
 * Dispatch carries: nothing, a request object, a flag with a string, or a whole LoginResponse.
 */
using lantalix.strange.login;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class AutoLoginSignal4Cmd : Signal { }
    public class QuickExperienceSignal4Cmd : Signal { }
    public class HeartBeatSignal4Cmd : Signal { }
    public class PassswordLoginSignal2Cmd : Signal<PasswordLoginRequestData> { }
    public class SmsLoginSignal2Cmd : Signal<SmsLoginRequestData> { }
    public class SetPassswordSignal2Cmd : Signal<SetPasswordRequestData> { }
    public class LoginWxSignal2Cmd : Signal { }
    public class LoginInitSignal2Cmd : Signal { }

    /// <summary>
    /// Whether the login succeeded, with the server's message.
    /// </summary>
    public class LoginResultSignal2UI : Signal<bool, string> { }
    /// <summary>
    /// Carries the full LoginResponse, with the token and user data, not just a flag.
    /// </summary>
    public class LoginResultInfoSignal2UI : Signal<LoginResponse> { }
    public class LoginInitFinishSignal2UI : Signal { }
    public class LoginExitSignal4UI : Signal { }
    /// <summary>
    /// Same payload shape as LoginResultSignal2UI: a flag and a string.
    /// </summary>
    public class LoginWxSignal2UI : Signal<bool, string> { }
}
