/*
 * Lists the user's custom products narrowed by dropdown options, passing no search key to
 * model.Customs.
 */
using System.Collections.Generic;
using com.fenmelix.component;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class CustomProductFilterCmd : ProductListCmd
    {
        [Inject]
        public List<DropDownOption> options { get; set; }

        public override void Execute()
        {
            Show(model.Customs(options, null));
        }
    }
}
