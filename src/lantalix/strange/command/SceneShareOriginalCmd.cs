/*
 * Builds a share case from the scene through MineModel.ShareCase with false and dispatches it as a
 * one-item list on ShowShareSceneSignal2Cmd; SceneShareSavedCmd differs only in that flag.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneShareOriginalCmd : Command
    {
        [Inject]
        public TScene scene { get; set; }

        [Inject]
        public ShowShareSceneSignal2Cmd showShareSceneSignal { get; set; }

        public override void Execute()
        {
            showShareSceneSignal.Dispatch(new List<TSceneShareCase> { MineModel.ShareCase(scene, false) });
        }
    }
}
