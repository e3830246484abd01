/*
 * Opens a filter view for the injected filter type and page number; it sends no request and
 * finishes within Execute.
 */
using com.fenmelix.UI;
using lantalix.strange.home;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class OpenFilterCmd : Command
    {
        [Inject]
        public FilterType type { get; set; }

        [Inject]
        public int page { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new FilterViewUI(type, page));
        }
    }
}
