/*
 * Binds the second password change to AskCmd. The type arguments give the request, response and
 * view signal, and the Service override hands the base the service injected under "change
 * password2".
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.login;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ChangePassword2Cmd : AskCmd<ChangePasswordRequestData2, ChangePasswordResponse2, ChangePassword2Signal2UI>
    {
        [Inject("change password2")]
        public IService service { get; set; }

        protected override IService Service { get { return service; } }
    }
}
