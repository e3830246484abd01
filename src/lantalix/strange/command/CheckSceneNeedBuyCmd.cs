using com.fenmelix.network;
using lantalix.strange.buy;
using lantalix.strange.common;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Answers 1 when the scene must be bought, 0 when it is free or the user's; no answer counts
    /// as must buy.
    /// </summary>
    public class CheckSceneNeedBuyCmd : Command
    {
        [Inject]
        public string sceneId { get; set; }

        [Inject("check scene need buy")]
        public IService checkSceneNeedBuyService { get; set; }

        [Inject]
        public CheckSceneNeedBuySignal2UI checkSceneNeedBuySignal { get; set; }

        public override void Execute()
        {
            Retain();
            checkSceneNeedBuyService.Request<BuyStateResponse>(new { scene_id = sceneId }, res =>
            {
                checkSceneNeedBuySignal.Dispatch(res.IsSuccess && res.data != null ? res.data.state : 1);
                Release();
            });
        }
    }
}
