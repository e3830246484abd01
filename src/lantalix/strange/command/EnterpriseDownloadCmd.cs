using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Downloads enterprise products not downloaded yet, each one fetched reported to
    /// EnterpriseDownloadFinishCmd; those not fetched when the run ends leave the pending set.
    /// </summary>
    public abstract class EnterpriseDownloadCmd : Command
    {
        [Inject]
        public Http http { get; set; }

        [Inject]
        public EnterpriseDownloadFinishSignal2Cmd downloadFinishSignal { get; set; }

        protected void Download(List<TProduct> products)
        {
            EnterpriseModel model = EnterpriseModel.Instance;
            List<TProduct> todo = products.FindAll(p => !StoneModel.Instance.Downloaded.Contains(p.id));
            if (todo.Count > 0)
            {
                todo.ForEach(p => model.DownloadPending.Add(p.id));
                Retain();
                ProductFiles.Download(http, todo, downloadFinishSignal.Dispatch, () =>
                {
                    todo.ForEach(p => model.DownloadPending.Remove(p.id));
                    Release();
                });
            }
        }
    }
}
