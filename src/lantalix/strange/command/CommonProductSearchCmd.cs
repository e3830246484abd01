/*
 * Lists the common catalogue that matches a search key, with an empty enterprise id and no
 * dropdown options.
 */
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class CommonProductSearchCmd : ProductListCmd
    {
        [Inject]
        public string key { get; set; }

        public override void Execute()
        {
            Show(model.Products("", null, key));
        }
    }
}
