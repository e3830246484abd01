/*
 * Signs in with the injected password form and leaves the outcome to LoginBaseCmd.OnLogin.
 */
using com.fenmelix.network;
using lantalix.strange.login;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class LoginByPasswordCmd : LoginBaseCmd
    {
        [Inject]
        public PasswordLoginRequestData data { get; set; }

        [Inject("login by password")]
        public IService passwordLoginService { get; set; }

        public override void Execute()
        {
            // Paired with the Release inside OnLogin, which runs whatever the answer.
            Retain();
            passwordLoginService.Request<LoginResponse>(data, res => OnLogin(res));
        }
    }
}
