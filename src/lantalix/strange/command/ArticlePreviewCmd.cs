/*
 * Asks the preview service with no payload and dispatches the url from its answer on the preview
 * signal.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.article;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ArticlePreviewCmd : ArticleCmd
    {
        [Inject("article preview")]
        public IService previewService { get; set; }

        [Inject]
        public PreviewDoneSignal previewDoneSignal { get; set; }

        public override void Execute()
        {
            Ask<ArticleUrlResponse>(previewService, null, res => previewDoneSignal.Dispatch(res.data.url));
        }
    }
}
