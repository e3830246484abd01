/*
 * Ties the "verify code" service to AskCmd, whose type arguments fix the request, response and UI
 * signal types; the Service override is how the base class gets the service.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.login;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class VerifyCodeCmd : AskCmd<VerifyCodeRequestData, VerifyCodeResponse, VerifyCodeSignal2UI>
    {
        [Inject("verify code")]
        public IService service { get; set; }

        protected override IService Service { get { return service; } }
    }
}
