/*
 * Merges the incoming cases into MineModel's share list first, then loads contacts and opens the
 * share view on the whole merged list, not only on the new cases.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using com.fenmelix.UI;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Puts the cases on the share list, loads the contacts and opens the scene share view.
    /// </summary>
    public class ShowShareSceneCmd : Command
    {
        [Inject]
        public List<TSceneShareCase> cases { get; set; }

        [Inject("share contacts list")]
        public IService service { get; set; }

        public override void Execute()
        {
            MineModel model = MineModel.Instance;
            foreach (TSceneShareCase shareCase in cases)
            {
                // Cases whose id is already listed are skipped, so a list holding A and B plus
                // incoming B and C ends as A, B, C.
                if (!model.shareCases.Exists(c => c.id == shareCase.id))
                {
                    model.shareCases.Add(shareCase);
                }
            }
            // Retained only after the merge, which runs synchronously; the view opens in the
            // callback, so Release has to stay there.
            Retain();
            service.Request<DataResponse<List<Contact>>>(null, res =>
            {
                // On a failed request the previous contacts remain and the view still opens.
                model.contacts = res.data ?? model.contacts;
                ViewManager.Instance.Open(new MineShareCaseViewUI(model.shareCases));
                Release();
            });
        }
    }
}
