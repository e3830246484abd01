/*
 * Base for commands that only forward data: a subclass supplies the service, the injected data is
 * sent, and the response goes unchanged to the TAnswer signal.
 */
using com.fenmelix.network;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using strange.extensions.signal.impl;

namespace lantalix.strange.command
{
    /// <summary>
    /// The signal's data to the command's service, the answer to the view.
    /// </summary>
    public abstract class AskCmd<TData, TResponse, TAnswer> : Command where TResponse : ResponseBase, new() where TAnswer : Signal<TResponse>
    {
        [Inject]
        public TData data { get; set; }

        [Inject]
        public TAnswer answer { get; set; }

        protected abstract IService Service { get; }

        public override void Execute()
        {
            // Retain keeps the command alive until the answer arrives. The answer is dispatched
            // for failures too, so listeners must check the response code.
            Retain();
            Service.Request<TResponse>(data, res =>
            {
                answer.Dispatch(res);
                Release();
            });
        }
    }
}
