/*
 * Has the same shape as the second variant, with its own request, response and signal types and
 * the service injected under "change password".
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.login;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ChangePasswordCmd : AskCmd<ChangePasswordRequestData, ChangePasswordResponse, ChangePasswordSignal2UI>
    {
        [Inject("change password")]
        public IService service { get; set; }

        protected override IService Service { get { return service; } }
    }
}
