/*
 * Filters the base data's third_pave entries by category and keyword and sends the matches to the
 * list view as ProcessProduct items.
 */
using System.Linq;
using lantalix.strange.common;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ProcessProductFilterCmd : Command
    {
        [Inject]
        public PaveFilterOption option { get; set; }

        [Inject]
        public PaveListRefreshViewSignal refreshSignal { get; set; }

        public override void Execute()
        {
            // An empty category id keeps every category, and the keyword test is left to
            // PaveModel.Hit; only id, name and logo are copied.
            refreshSignal.Dispatch(BaseDataModel.Instance.Data.third_pave
                .Where(p => (string.IsNullOrEmpty(option.categoryId) || p.pave_style_id == option.categoryId) && PaveModel.Hit(option.keyword, p.name))
                .Select(p => new ProcessProduct { id = p.id, name = p.name, logo = p.logo }).ToList());
        }
    }
}
