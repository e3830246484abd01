/*
 * Opens the video player view for the injected video data; nothing is fetched here.
 */
using com.fenmelix.UI;
using lantalix.strange.home;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class PlayVideoCmd : Command
    {
        [Inject]
        public VideoData data { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new VideoPlayerViewUI(data));
        }
    }
}
