// Part of the stand-in for the app's back-end server: home banners, recommendations and search keys.
using System.Collections.Generic;
using System.Linq;
using LitJson;

namespace Backend
{
    public partial class StubServer
    {
        public readonly List<string> RecommendSceneIds = new List<string> { "s1", "s3" };
        // Each user's search keys, newest first.
        public readonly Dictionary<int, List<string>> SearchKeys = new Dictionary<int, List<string>>();

        partial void RegisterHome()
        {
            // Banners of the recommended scenes (type 2) and of the scene videos (type 1).
            routes["/api/feature-ad"] = r => Ok(RecommendedScenes().Select(s => new { id = "b" + s["id"], image = (string)s["logo"], link = (string)s["id"], type = 2 })
                .Concat(Catalogue["scene_export_video"].Cast<JsonData>().Select(v => new { id = "b" + v["id"], image = (string)v["logo"], link = (string)v["video"], type = 1 })).ToList());
            routes["/api/get-recommend"] = r => Ok(RecommendedScenes().Select((s, i) => new { id = "r" + s["id"], scene_id = (string)s["id"], name = (string)s["name"], logo = (string)s["logo"], sort = i }).ToList());
            // The keys searched by the most users' lists, most first.
            routes["/api/search-hot-key"] = r => Ok(SearchKeys.Values.SelectMany(k => k).GroupBy(k => k).OrderByDescending(g => g.Count()).Take(10).Select(g => g.Key).ToList());
            routes["/api/search-hot-key-sync"] = r => Ok(Of(SearchKeys, RequireUser(r).id));
            // The keys sent head the user's kept keys, without repeats.
            routes["/api/search-global-key-sync"] = r =>
            {
                List<string> keys = Of(SearchKeys, RequireUser(r).id);
                if (!r.Body.ContainsKey("keys") || !r.Body["keys"].IsArray)
                {
                    return Fail(1, "keys required");
                }
                List<string> merged = r.Body["keys"].Cast<JsonData>().Select(k => (string)k).Concat(keys).Distinct().ToList();
                keys.Clear();
                keys.AddRange(merged);
                return Ok(keys);
            };
        }

        private IEnumerable<JsonData> RecommendedScenes()
        {
            return Catalogue["third_scene"].Cast<JsonData>().Where(s => RecommendSceneIds.Contains((string)s["id"])).OrderBy(s => RecommendSceneIds.IndexOf((string)s["id"]));
        }
    }
}
