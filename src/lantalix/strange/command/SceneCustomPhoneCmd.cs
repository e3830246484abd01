/*
 * Fetches a string from the service bound as "scene custom phone", sending no parameters, and on
 * success hands it to the views through SceneCustomPhoneSignal2UI.
 */
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneCustomPhoneCmd : Command
    {
        [Inject("scene custom phone")]
        public IService service { get; set; }

        [Inject]
        public SceneCustomPhoneSignal2UI signal { get; set; }

        public override void Execute()
        {
            Retain();
            service.Request<DataResponse<string>>(null, res =>
            {
                if (res.IsSuccess)
                {
                    signal.Dispatch(res.data);
                }
                // Release runs on failure too, so the retained command ends once any answer
                // arrives.
                Release();
            });
        }
    }
}
