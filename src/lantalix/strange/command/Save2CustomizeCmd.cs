/*
 * Adds a customized product to CustomModel, saves the model and announces the addition.
 */
using com.fenmelix.dm;
using com.fenmelix.util;
using lantalix.strange.common;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class Save2CustomizeCmd : Command
    {
        [Inject]
        public TCustomizeProduct product { get; set; }

        [Inject]
        public AddCustomizeProductSignal addSignal { get; set; }

        public override void Execute()
        {
            // A product with no id gets a new GUID before it is stored; one that already has an id
            // keeps it.
            if (string.IsNullOrEmpty(product.id))
            {
                product.id = FileUtil.GenerateGuid();
            }
            CustomModel.Instance.stones.Add(product);
            // Saving right after adding keeps the stored copy in step with the list.
            CustomModel.Instance.Save();
            addSignal.Dispatch(product);
        }
    }
}
