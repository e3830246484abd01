/*
 * Opens the home page and then passes the requested main menu on through MainMenuSignal4Cmd, so
 * the menu choice goes out after the page is open.
 */
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class EnterHomePageCommand : Command
    {
        [Inject]
        public MainMenuType menu { get; set; }

        [Inject]
        public MainMenuSignal4Cmd mainMenuSignal { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new HomePageViewUI());
            mainMenuSignal.Dispatch(menu);
        }
    }
}
