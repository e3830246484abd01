// Part of the stand-in for the app's back-end server: case collections, the user's case list, custom banners and phone.
using System.Collections.Generic;
using System.Linq;
using LitJson;

namespace Backend
{
    public partial class StubServer
    {
        // Per user id: collected scene ids, synced case list, banners the user set on cases.
        public readonly Dictionary<int, List<string>> SceneCollections = new Dictionary<int, List<string>>();
        public readonly Dictionary<int, List<string>> SceneCases = new Dictionary<int, List<string>>();
        public readonly Dictionary<int, List<object>> CustomBanners = new Dictionary<int, List<object>>();

        partial void RegisterScene()
        {
            routes["/api/scene-collection"] = r =>
            {
                List<string> collected = Of(SceneCollections, RequireUser(r).id);
                string id = Str(r, "sceneId");
                if (!SceneExists(id))
                {
                    return Fail(404, "no such scene");
                }
                collected.Remove(id);
                if (Int(r, "state") == 1)
                {
                    collected.Add(id);
                }
                return Ok();
            };
            routes["/api/scene-custom-sync"] = r =>
            {
                List<string> cases = Of(SceneCases, RequireUser(r).id);
                if (!r.Body.ContainsKey("sceneIds") || !r.Body["sceneIds"].IsArray)
                {
                    return Fail(1, "sceneIds required");
                }
                List<string> ids = r.Body["sceneIds"].Cast<JsonData>().Select(x => (string)x).Where(SceneExists).ToList();
                cases.Clear();
                cases.AddRange(ids);
                return Ok(cases);
            };
            routes["/api/cust-banner-ad"] = r => Ok(Of(CustomBanners, RequireUser(r).id));
            // Without banners of the user's own, the cases show those of the recommended scenes.
            routes["/api/no-cust-banner-ad"] = r => Ok(RecommendedScenes().Select(s => new { id = "c" + s["id"], image = (string)s["logo"], link = (string)s["id"] }).ToList());
            routes["/api/scene-custom-phone"] = r => Ok(RequireUser(r).mobile);
        }

        public void AddCustomBanner(int userId, string image, string link)
        {
            List<object> banners = Of(CustomBanners, userId);
            banners.Add(new { id = "cb" + (banners.Count + 1), image = image, link = link });
        }

        private bool SceneExists(string id)
        {
            return Catalogue["third_scene"].Cast<JsonData>().Any(s => (string)s["id"] == id);
        }

        private static T Of<T>(Dictionary<int, T> table, int userId) where T : new()
        {
            if (!table.ContainsKey(userId))
            {
                table[userId] = new T();
            }
            return table[userId];
        }
    }
}
