using com.fenmelix.network;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Removes the account on the server; then the session ends as in logout.
    /// </summary>
    public class CancellationCmd : LogoutCmd
    {
        [Inject("cancellation user")]
        public IService cancellationService { get; set; }

        protected override IService Service { get { return cancellationService; } }

        protected override void OnAnswer(ResponseBase res)
        {
            if (res.IsSuccess)
            {
                base.OnAnswer(res);
            }
            else
            {
                Release();
            }
        }
    }
}
