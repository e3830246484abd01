/*
 * Starts an order for one scene through BuyOrderCmd's RequestOrder, sending the injected scene id
 * as scene_id.
 */
using com.fenmelix.network;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class BuySceneCmd : BuyOrderCmd
    {
        [Inject]
        public string sceneId { get; set; }

        [Inject("buy scene")]
        public IService buySceneService { get; set; }

        public override void Execute()
        {
            RequestOrder(buySceneService, new { scene_id = sceneId });
        }
    }
}
