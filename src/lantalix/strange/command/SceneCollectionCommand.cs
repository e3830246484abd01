/*
 * Sets a scene's collected state on the server, mirrors it in SceneModel, then tells the view the
 * state now held locally.
 */
using System.Collections.Generic;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneCollectionCommand : Command
    {
        [Inject]
        public SceneCollectionRequestData request { get; set; }

        [Inject("scene collection")]
        public IService collectionService { get; set; }

        [Inject]
        public SceneCollectionSignal2UI collectionSignal { get; set; }

        public override void Execute()
        {
            // Without the Register power the command ends at once, with no request and no signal.
            if (!UserModel.Instance.CheckPower(EPowerType.Register, ELoginMessage.Normal))
            {
                return;
            }
            Retain();
            collectionService.Request<ResponseBase>(request, res =>
            {
                List<string> collected = SceneModel.Instance.collected;
                if (res.IsSuccess)
                {
                    // Removing before adding keeps at most one entry per id: state 1 adds it back
                    // once, any other state leaves it out.
                    collected.Remove(request.sceneId);
                    if (request.state == 1)
                    {
                        collected.Add(request.sceneId);
                    }
                }
                // The reported state is read from the local list, so after a failed request the
                // view gets the previous state.
                collectionSignal.Dispatch(request.sceneId, collected.Contains(request.sceneId) ? 1 : 0);
                Release();
            });
        }
    }
}
