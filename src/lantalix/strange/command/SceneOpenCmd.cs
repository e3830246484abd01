/*
 * Opens a 3D scene after a purchase check: free scenes open at once, others first ask the server.
 * Opening makes the scene current in SceneModel, drops any saved entry, resets PaveModel to an
 * empty board list, dispatches the scene on SceneRecodSignal2Cmd and opens the loading view and
 * then the 3D home view.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.UI;
using Common.Log;
using lantalix.strange.buy;
using lantalix.strange.common;
using lantalix.strange.home.scene;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    // A scene that is not free opens only when "check scene need buy" answers state 0.
    public class SceneOpenCmd : Command
    {
        [Inject]
        public TScene scene { get; set; }

        [Inject("check scene need buy")]
        public IService needBuyService { get; set; }

        [Inject]
        public SceneRecodSignal2Cmd recodSignal { get; set; }

        public override void Execute()
        {
            // Retained up front because the paid path finishes in a callback; Open releases it,
            // and Fail ends it when the purchase check refuses.
            Retain();
            if (scene.is_free)
            {
                Open();
                return;
            }
            needBuyService.Request<BuyStateResponse>(new { scene_id = scene.id }, res =>
            {
                // A failed request, a null data body or any state other than 0 falls through to
                // the refusal path below.
                if (res.IsSuccess && res.data != null && res.data.state == 0)
                {
                    Open();
                    return;
                }
                Log.Info("scene " + scene.id + " must be bought first");
                Fail();
            });
        }

        private void Open()
        {
            SceneModel.Instance.current = scene;
            // Cleared so that no saved entry stays attached to the scene being opened.
            SceneModel.Instance.currentSaved = null;
            // The boards are those of the scene's 3D model, which the engine loads; none are known before.
            PaveModel.Instance.Open(scene, new List<ApplyBoard>());
            recodSignal.Dispatch(scene);
            ViewManager.Instance.Open(new SceneLoadingViewUI(scene));
            ViewManager.Instance.Open(new Scene3dHomeViewUI(scene), true);
            Release();
        }
    }
}
