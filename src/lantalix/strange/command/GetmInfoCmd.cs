/*
 * Fetches member info. Only a success that carries data updates UserModel.member and notifies the
 * view. Otherwise a tip shows the server's message, with 2 as its second argument, and the view
 * gets no signal.
 */
using com.fenmelix.UI;
using com.fenmelix.network;
using lantalix.strange.buy;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class GetmInfoCmd : Command
    {
        [Inject("get m info")]
        public IService getmInfoService { get; set; }

        [Inject]
        public GetmInfoSignal2UI getmInfoSignal { get; set; }

        public override void Execute()
        {
            Retain();
            getmInfoService.Request<GetmInfoResponse>(null, res =>
            {
                if (res.IsSuccess && res.data != null)
                {
                    UserModel.Instance.member = res.data;
                    getmInfoSignal.Dispatch(res);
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
