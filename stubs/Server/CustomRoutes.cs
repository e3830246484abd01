// Part of the stand-in for the app's back-end server: custom stones in the users' cloud space.
using System.Collections.Generic;
using System.Linq;

namespace Backend
{
    public class CloudStone
    {
        public string id, name, category_id, logo, file_path, update_time;
        public int width, height;
        public long size;
    }

    public partial class StubServer
    {
        public readonly Dictionary<int, List<CloudStone>> CloudStones = new Dictionary<int, List<CloudStone>>();

        public List<CloudStone> CloudOf(int userId)
        {
            if (!CloudStones.ContainsKey(userId))
            {
                CloudStones[userId] = new List<CloudStone>();
            }
            return CloudStones[userId];
        }

        partial void RegisterCustom()
        {
            routes["/api/custom-stone-upload"] = r =>
            {
                User u = RequireUser(r);
                string id = Str(r, "id");
                byte[] bytes = UploadBytes(r);
                List<CloudStone> cloud = CloudOf(u.id);
                if (string.IsNullOrEmpty(id))
                {
                    return Fail(1, "id required");
                }
                if (CloudUsed(u.id) - cloud.Where(s => s.id == id).Sum(s => s.size) + bytes.Length > CloudTotal(u.id))
                {
                    return Fail(403, "cloud space full");
                }
                cloud.RemoveAll(s => s.id == id);
                string file = Url + "/files/" + CustomFile(u.id, id);
                Uploaded[CustomFile(u.id, id)] = bytes;
                cloud.Add(new CloudStone { id = id, name = Str(r, "name"), category_id = Str(r, "category_id"), logo = file, file_path = file, width = Int(r, "width"), height = Int(r, "height"), size = bytes.Length, update_time = Now() });
                return Ok();
            };
            routes["/api/custom-stone-list"] = r => Ok(CloudOf(RequireUser(r).id));
            routes["/api/custom-stone-delete"] = r =>
            {
                User u = RequireUser(r);
                byte[] bytes;
                Uploaded.TryRemove(CustomFile(u.id, Str(r, "id")), out bytes);
                return CloudOf(u.id).RemoveAll(s => s.id == Str(r, "id")) > 0 ? Ok() : Fail(404, "no such stone");
            };
        }

        // A custom stone's picture, below /files/.
        private static string CustomFile(int userId, string id)
        {
            return "custom/" + userId + "/" + id + ".png";
        }
    }
}
