/*
 * Paves the selected product in the current 3D scene and sends PaveModel's result on
 * PaveProcessDoneSignal.
 */
using System.Collections.Generic;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneProductSelectedCmd : Command
    {
        [Inject]
        public SceneProduct product { get; set; }

        [Inject]
        public PaveProcessDoneSignal doneSignal { get; set; }

        public override void Execute()
        {
            // The product id is passed twice: as Pave's first argument and as the only item of its
            // list.
            doneSignal.Dispatch(PaveModel.Instance.Pave(product.id, new List<string> { product.id }));
        }
    }
}
