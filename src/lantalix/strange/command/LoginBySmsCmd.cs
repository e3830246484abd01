/*
 * Signs in with the injected SMS form; the answer goes to LoginBaseCmd.OnLogin.
 */
using com.fenmelix.network;
using lantalix.strange.login;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class LoginBySmsCmd : LoginBaseCmd
    {
        [Inject]
        public SmsLoginRequestData data { get; set; }

        [Inject("login by sms")]
        public IService smsLoginService { get; set; }

        public override void Execute()
        {
            // Paired with the Release inside OnLogin, which runs on success and failure alike.
            Retain();
            smsLoginService.Request<LoginResponse>(data, res => OnLogin(res));
        }
    }
}
