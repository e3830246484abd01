/*
 * Filters out products already in StoneModel.Downloaded and hands the rest to
 * ProductFiles.Download with the injected Http.
 */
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
    /// Downloads the products not downloaded yet; each one fetched is reported to
    /// StoneDownloadFinishCmd.
    /// </summary>
    public class StoneBatchDownCmd : Command
    {
        [Inject]
        public List<TProduct> products { get; set; }

        [Inject]
        public Http http { get; set; }

        [Inject]
        public StoneDownloadFinishSignal2Cmd downloadFinishSignal { get; set; }

        public override void Execute()
        {
            List<TProduct> todo = products.FindAll(p => !StoneModel.Instance.Downloaded.Contains(p.id));
            // With nothing to fetch the command is never retained and ends at once; otherwise
            // Release is passed to Download, so the command lasts until Download invokes it.
            if (todo.Count > 0)
            {
                Retain();
                ProductFiles.Download(http, todo, downloadFinishSignal.Dispatch, Release);
            }
        }
    }
}
