/*
 * Captures the open 3D scene to an image and offers it for sharing as a one-item case list on
 * ShowShareSceneSignal2Cmd.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ShareSceneCmd : Command
    {
        [Inject]
        public ShowShareSceneSignal2Cmd showSignal { get; set; }

        public override void Execute()
        {
            PaveModel model = PaveModel.Instance;
            string path = model.Capture("share.jpg");
            // A null path means no capture was made, and the command ends without sharing.
            if (path == null)
            {
                return;
            }
            // The case uses the scene's id as its own id, so repeated shares of one scene carry
            // the same id.
            TSceneShareCase share = new TSceneShareCase { id = model.scene.id, scene_id = model.scene.id, name = model.scene.name, picture = path };
            showSignal.Dispatch(new List<TSceneShareCase> { share });
        }
    }
}
