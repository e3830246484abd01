/*
 * Leaves the 3D scene: closes the scene home view if one is open, then resets PaveModel to no
 * scene and no boards.
 */
using System.Collections.Generic;
using com.fenmelix.UI;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using UnityEngine;

namespace lantalix.strange.command
{
    public class SceneQuitCmd : Command
    {
        public override void Execute()
        {
            // ContainsKey returns the view's GameObject, or null when none is open, in which case
            // only the model is reset.
            GameObject home = UIManager.Instance.ContainsKey(UIType.Scene3dHomeView);
            if (home != null)
            {
                ViewManager.Instance.Close(home.GetComponent<BaseView>(), true);
            }
            PaveModel.Instance.Open(null, new List<ApplyBoard>());
        }
    }
}
