/*
 * Opens the page for the chosen main menu entry and then announces the selection.
 */
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class MainMenuCommand : Command
    {
        [Inject]
        public MainMenuType menu { get; set; }

        [Inject]
        public SelectMainMenuSignal4UI selectMainMenuSignal { get; set; }

        public override void Execute()
        {
            // Stone, Article and Mine map to their pages; any other value, Scene included, falls
            // through to the scene page. The BaseUI cast gives the conditional chain one type.
            BaseUI page = menu == MainMenuType.Stone ? new StonePageViewUI()
                : menu == MainMenuType.Article ? new ArticleListViewUI()
                : menu == MainMenuType.Mine ? (BaseUI)new MinePageViewUI() : new ScenePageViewUI();
            ViewManager.Instance.Open(page);
            selectMainMenuSignal.Dispatch(menu);
        }
    }
}
