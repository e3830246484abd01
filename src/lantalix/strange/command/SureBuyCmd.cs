using com.fenmelix.UI;
using com.fenmelix.network;
using lantalix.strange.buy;
using lantalix.strange.common;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Confirms a paid order, after which the server grants what it buys; an unpaid one is told
    /// in a tip.
    /// </summary>
    public class SureBuyCmd : Command
    {
        [Inject]
        public SureBuyPara para { get; set; }

        [Inject("sure buy")]
        public IService sureBuyService { get; set; }

        [Inject]
        public SureBuyDoneSignal2UI sureBuyDoneSignal { get; set; }

        public override void Execute()
        {
            Retain();
            sureBuyService.Request<ResponseBase>(para, res =>
            {
                if (res.IsSuccess)
                {
                    sureBuyDoneSignal.Dispatch(para.order_no);
                }
                else
                {
                    TipsBox.CreateTip(res.msg, 2);
                }
                Release();
            });
        }
    }
}
