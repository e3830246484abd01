/*
 * Lists the custom products that match a search key, with no dropdown options.
 */
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class CustomProductSearchCmd : ProductListCmd
    {
        [Inject]
        public string key { get; set; }

        public override void Execute()
        {
            Show(model.Customs(null, key));
        }
    }
}
