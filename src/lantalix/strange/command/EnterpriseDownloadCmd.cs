using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Downloads enterprise products not downloaded yet, each one fetched reported to
    /// EnterpriseDownloadFinishCmd; a product of a locked enterprise stops the download and shows
    /// the unlock prompt.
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
            TProduct locked = products.Find(p => !model.CanDownload(EnterpriseModel.Find(p.enterprise_id)));
            if (locked != null)
            {
                ViewManager.Instance.Open(new DownloadEnterpriseUnlockViewUI(EnterpriseModel.Find(locked.enterprise_id)));
                return;
            }
            List<TProduct> todo = products.FindAll(p => !StoneModel.Instance.Downloaded.Contains(p.id));
            if (todo.Count > 0)
            {
                todo.ForEach(p => model.DownloadPending.Add(p.id));
                Retain();
                ProductFiles.Download(http, todo, downloadFinishSignal.Dispatch, Release);
            }
        }
    }
}
