using System.Collections.Generic;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Shows the products a list command selects on the scene's product panel.
    /// </summary>
    public abstract class ProductListCmd : Command
    {
        [Inject]
        public SceneProducListRefreshViewSignal refreshSignal { get; set; }

        protected PaveModel model
        {
            get { return PaveModel.Instance; }
        }

        protected void Show(List<SceneProduct> products)
        {
            refreshSignal.Dispatch(products, model.layout);
        }
    }
}
