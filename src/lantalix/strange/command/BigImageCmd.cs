/*
 * Opens the big-image view with the injected data through ViewManager, synchronously and without
 * waiting for anything.
 */
using com.fenmelix.UI;
using lantalix.strange.home;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class BigImageCmd : Command
    {
        [Inject]
        public BigImageData data { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new BigImageViewUI(data));
        }
    }
}
