/*
 * Keeps the home screens' lists in an eagerly created singleton that Reset replaces. The search
 * history lives outside the instance, in PlayerPrefs under "SearchHistory" as a JSON string list,
 * so it survives Reset.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using LitJson;
using UnityEngine;

namespace lantalix.strange.model
{
    /// <summary>
    /// What the home commands keep; the search history, newest first, is kept in PlayerPrefs.
    /// </summary>
    public class HomeModel
    {
        public static HomeModel Instance { get; private set; } = new HomeModel();

        public List<TRecommend> recommends = new List<TRecommend>();
        public List<TScene> filterScenes = new List<TScene>();
        public List<TProduct> filterProducts = new List<TProduct>();
        public List<TScene> searchScenes = new List<TScene>();
        public List<TProduct> searchStones = new List<TProduct>();
        public List<TProduct> searchLandscapes = new List<TProduct>();
        public List<string> hotKeys = new List<string>();
        public List<string> userKeys = new List<string>();

        public List<string> History
        {
            get
            {
                // Every get reads and parses PlayerPrefs again, so each call gives a fresh list;
                // changing it has no effect until it is assigned back.
                string json = PlayerPrefs.GetString("SearchHistory", "");
                return json == "" ? new List<string>() : JsonMapper.ToObject<List<string>>(json);
            }
            set
            {
                PlayerPrefs.SetString("SearchHistory", JsonMapper.ToJson(value));
            }
        }

        public void AddHistory(string key)
        {
            // Moves a repeated key to the front instead of adding a duplicate, so history [b, a]
            // with key a becomes [a, b]. The list is never trimmed here.
            List<string> keys = History;
            keys.Remove(key);
            keys.Insert(0, key);
            History = keys;
        }

        // The catalogue's own stones (no enterprise's), landscape ones or the others.
        public static List<TProduct> Products(bool landscape)
        {
            // A null or empty enterprise_id marks a catalogue product; each call builds a new
            // list.
            return BaseDataModel.Instance.Data.product.FindAll(p => string.IsNullOrEmpty(p.enterprise_id) && p.is_landscape == landscape);
        }

        public static void Reset()
        {
            Instance = new HomeModel();
        }
    }
}
