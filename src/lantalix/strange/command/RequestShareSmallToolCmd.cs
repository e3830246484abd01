/*
 * Picks the native share call by channel; the command finishes within Execute, without Retain.
 */
using com.fenmelix.util;
using lantalix.strange.home.mine;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Shares the small tool link to WeChat or Weibo through the native SDK.
    /// </summary>
    public class RequestShareSmallToolCmd : Command
    {
        [Inject]
        public ShareSmallToolData data { get; set; }

        public override void Execute()
        {
            // Session and Timeline both send the title, the description from Util.WXShareDesc and
            // the url, with null as the third argument.
            if (data.channel == EShareChannel.Session)
            {
                IOsReciveObj.Instance.ShareToSession(data.title, Util.WXShareDesc, null, data.url);
            }
            else if (data.channel == EShareChannel.Timeline)
            {
                IOsReciveObj.Instance.ShareToTimeline(data.title, Util.WXShareDesc, null, data.url);
            }
            else
            {
                // Any other channel value goes to ShareVideoToSina with only the title and url
                // filled in.
                IOsReciveObj.Instance.ShareVideoToSina(data.title, null, null, data.url, null);
            }
        }
    }
}
