/*
 * Requests suppliers with the request data and, on success, sends the list together with the
 * longitude and latitude taken from the request.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// The product's suppliers nearest the user first, with the user's position.
    /// </summary>
    public class StoneNearSuppliersCmd : Command
    {
        [Inject]
        public StoneNearSupperlierRequestData request { get; set; }

        [Inject("get Sstone near suppliers list")]
        public IService nearSuppliersService { get; set; }

        [Inject]
        public StoneNearSuppliersSignal2UI nearSuppliersSignal { get; set; }

        public override void Execute()
        {
            Retain();
            nearSuppliersService.Request<DataResponse<List<TProductSupplier>>>(request, res =>
            {
                if (res.IsSuccess)
                {
                    // The coordinates come from the request, not the answer, so the views get the
                    // position the query was made from; a failure sends nothing and only releases.
                    nearSuppliersSignal.Dispatch(res.data, request.longitude, request.latitude);
                }
                Release();
            });
        }
    }
}
