/*
 * Removes the given cases from MineModel's share list locally, matching by id, and signals
 * completion; no service is called.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ShareCaseBatchDeleteCmd : Command
    {
        [Inject]
        public List<TSceneShareCase> cases { get; set; }

        [Inject]
        public ShareCaseBatchDeleteSignal2UI done { get; set; }

        public override void Execute()
        {
            // Matching by id lets cases go even when the given objects are other instances than
            // the stored ones.
            MineModel.Instance.shareCases.RemoveAll(c => cases.Exists(d => d.id == c.id));
            done.Dispatch();
        }
    }
}
