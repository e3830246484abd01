/*
 * Runs one home page filter. Scene filters fill filterScenes from third_scene and leave
 * filterProducts empty; other types do the reverse, with Landscape choosing which product set
 * HomeModel.Products returns. The results go into HomeModel, into a result view when asked, and
 * the count goes to the view.
 */
using System;
using System.Collections.Generic;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class FilterCommand : Command
    {
        [Inject]
        public FilterType type { get; set; }

        [Inject]
        public List<FilterPara> paras { get; set; }

        [Inject]
        public bool openResult { get; set; }

        [Inject]
        public FilterSignal2UI filterSignal { get; set; }

        public override void Execute()
        {
            HomeModel model = HomeModel.Instance;
            // A record matches when every chosen dictId is among its fields, and null or empty
            // paras match everything. Example: paras "a" and "b" with fields {"a","x","b"} match,
            // but adding "c" makes it fail.
            Predicate<string[]> match = fields => (paras ?? new List<FilterPara>()).TrueForAll(f => Array.IndexOf(fields, f.dictId) >= 0);
            bool scene = type == FilterType.Scene;
            model.filterScenes = BaseDataModel.Instance.Data.third_scene.FindAll(s => scene && match(new[] { s.style_id, s.function_id }));
            model.filterProducts = HomeModel.Products(type == FilterType.Landscape).FindAll(p => !scene && match(new[] { p.category_id, p.color_id, p.material_id, p.landscape_category_id }));
            // One of the two lists is always empty, so the count is the size of the filled one.
            int count = model.filterScenes.Count + model.filterProducts.Count;
            if (openResult)
            {
                // The cast gives both branches one type, because the two lists hold different
                // element types.
                ViewManager.Instance.Open(new FilterResultViewUI(scene ? (object)model.filterScenes : model.filterProducts));
            }
            filterSignal.Dispatch(count > 0, count);
        }
    }
}
