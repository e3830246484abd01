/*
 * Runs a local search over the cached database data and fills HomeModel's three result lists, then
 * records the key in history and opens the result view. A blank key only dispatches
 * SearchBackSignal2UI. The search type decides which lists may hold hits; the others are still
 * reassigned, as empty lists.
 */
using System;
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SearchCommand : Command
    {
        [Inject]
        public SearchType type { get; set; }

        [Inject]
        public string key { get; set; }

        [Inject]
        public SearchHisKeyAddSignal2UI hisKeyAddSignal { get; set; }

        [Inject]
        public SearchTypeSignal2UI searchTypeSignal { get; set; }

        [Inject]
        public SearchBackSignal2UI searchBackSignal { get; set; }

        public override void Execute()
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                searchBackSignal.Dispatch();
                return;
            }
            string k = key.Trim();
            DatabaseData data = BaseDataModel.Instance.Data;
            // Matching suppliers are collected by id first, so a product also hits when its own
            // supplier_id or any supplier relation points to one of them. Example: key "gran"
            // matching supplier S1 selects a product whose supplier_id is S1 even if neither its
            // name nor its number contains "gran".
            List<string> suppliers = data.third_product_supplier.FindAll(s => Hit(s.name, k)).ConvertAll(s => s.id);
            Predicate<TProduct> hit = p => Hit(p.name, k) || Hit(p.number, k) || suppliers.Contains(p.supplier_id)
                || data.third_product_supplier_rel.Exists(r => r.product_id == p.id && suppliers.Contains(r.supplier_id));
            bool all = type == SearchType.All;
            HomeModel model = HomeModel.Instance;
            model.searchScenes = data.third_scene.FindAll(s => (all || type == SearchType.Scene) && Hit(s.name, k));
            model.searchStones = HomeModel.Products(false).FindAll(p => (all || type == SearchType.Stone) && hit(p));
            model.searchLandscapes = HomeModel.Products(true).FindAll(p => (all || type == SearchType.Landscape) && hit(p));
            model.AddHistory(k);
            hisKeyAddSignal.Dispatch();
            searchTypeSignal.Dispatch(type);
            ViewManager.Instance.Open(new SearchResultViewUI(k));
        }

        private static bool Hit(string text, string k)
        {
            // Case-insensitive substring test on the trimmed key; a null field never matches.
            return text != null && text.IndexOf(k, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
