/*
 * Closes each of the two DIY views only when UIManager still holds its GameObject, so quitting
 * still works when one of them is already gone. It then starts unloading the Diy scene and asks
 * for the home page on the Scene menu.
 */
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace lantalix.strange.command
{
    /// <summary>
    /// Leaves DIY mode: its screens close, its scene unloads and the home page opens.
    /// </summary>
    public class DiyCaseQuitCmd : Command
    {
        [Inject]
        public EnterHomePageSignal4Cmd enterHomePageSignal { get; set; }

        public override void Execute()
        {
            foreach (UIType type in new UIType[] { UIType.DrawHouseView, UIType.DiyHomeView })
            {
                GameObject view = UIManager.Instance.ContainsKey(type);
                if (view != null)
                {
                    ViewManager.Instance.Close(view.GetComponent<BaseView>());
                }
            }
            // The unload is asynchronous and not awaited, so the home page signal goes out while
            // the Diy scene may still be unloading.
            SceneManager.UnloadSceneAsync("Diy");
            enterHomePageSignal.Dispatch(MainMenuType.Scene);
        }
    }
}
