/*
 * Signs in through WeChat in two steps: the native side supplies an auth code, which is then
 * exchanged with the server for a login answer.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.login;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class LoginByWxCmd : LoginBaseCmd
    {
        [Inject("login by wx")]
        public IService wxLoginService { get; set; }

        [Inject]
        public LoginWxSignal2UI loginWxSignal { get; set; }

        public override void Execute()
        {
            Retain();
            IOsReciveObj.Instance.WxLogin(OnAuthCode);
        }

        private void OnAuthCode(string code)
        {
            // A null or empty code ends the attempt without a request; the command is released
            // here because OnLogin is never reached.
            if (string.IsNullOrEmpty(code))
            {
                loginWxSignal.Dispatch(false, "wechat sign-in refused");
                Release();
                return;
            }
            wxLoginService.Request<LoginResponse>(new { code = code }, res =>
            {
                // The WeChat signal fires first, then OnLogin does the shared notification and the
                // release.
                loginWxSignal.Dispatch(res.IsSuccess, res.msg);
                OnLogin(res);
            });
        }
    }
}
