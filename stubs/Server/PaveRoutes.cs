// Part of the stand-in for the app's back-end server: paving cases, pattern and wave-guide collections, CAD mails.
using System.Collections.Generic;
using LitJson;

namespace Backend
{
    public partial class StubServer
    {
        public readonly Dictionary<int, List<Dictionary<string, string>>> PaveCases = new Dictionary<int, List<Dictionary<string, string>>>();
        public readonly Dictionary<int, List<string>> PaveCollects = new Dictionary<int, List<string>>();
        public readonly Dictionary<int, List<string>> WaveGuideCollects = new Dictionary<int, List<string>>();
        // Each mail sent: "user id|email|scene id|layout json".
        public readonly List<string> CadMails = new List<string>();

        partial void RegisterPave()
        {
            routes["/api/pave-add-case"] = r =>
            {
                List<Dictionary<string, string>> cases = PaveList(PaveCases, RequireUser(r).id);
                string pave = PaveFound("third_pave", Str(r, "paveId"));
                cases.Add(new Dictionary<string, string> { { "id", "uc" + r.User.id + "-" + (cases.Count + 1) }, { "pave_id", pave }, { "name", Str(r, "name") }, { "picture", Str(r, "picture") } });
                return Ok(cases);
            };
            routes["/api/pave-collect"] = r => PaveCollect(r, PaveCollects, "third_pave", "paveId");
            routes["/api/wave-guide-collect"] = r => PaveCollect(r, WaveGuideCollects, "third_waveguide_line", "waveGuideId");
            routes["/api/cad-sender"] = r =>
            {
                RequireUser(r);
                string email = Str(r, "email") ?? "";
                if (email.IndexOf('@') < 1 || email.IndexOf('.', email.IndexOf('@')) < 0)
                {
                    return Fail(1, "bad email: " + email);
                }
                string scene = PaveFound("third_scene", Str(r, "sceneId"));
                CadMails.Add(r.User.id + "|" + email + "|" + scene + "|" + Str(r, "boards"));
                Log("cad layout of " + scene + " mailed to " + email);
                return Ok();
            };
        }

        // Collects (state 1) or drops the catalogue row for the user; answers the user's ids.
        private object PaveCollect(Request r, Dictionary<int, List<string>> table, string catalogue, string key)
        {
            List<string> ids = PaveList(table, RequireUser(r).id);
            string id = PaveFound(catalogue, Str(r, key));
            ids.Remove(id);
            if (Int(r, "state") == 1)
            {
                ids.Add(id);
            }
            return Ok(ids);
        }

        // The id when the catalogue table has that row; otherwise answers 404.
        private string PaveFound(string table, string id)
        {
            JsonData rows = Catalogue.ContainsKey(table) ? Catalogue[table] : new JsonData();
            for (int i = 0; rows.IsArray && i < rows.Count; i++)
            {
                if ((string)rows[i]["id"] == id)
                {
                    return id;
                }
            }
            throw new RequestFault(404, "no " + id + " in " + table);
        }

        private static List<T> PaveList<T>(Dictionary<int, List<T>> table, int userId)
        {
            if (!table.ContainsKey(userId))
            {
                table[userId] = new List<T>();
            }
            return table[userId];
        }
    }
}
