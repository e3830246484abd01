/*
 * Gives AskCmd the service named for power check; the request, response and signal types come from
 * its type arguments.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.login;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class PowerCheckCmd : AskCmd<PowerCheckRequestData, PowerCheckResponse, PowerCheckSignal2UI>
    {
        [Inject("power check")]
        public IService service { get; set; }

        protected override IService Service { get { return service; } }
    }
}
