// Part of the stand-in for the app's back-end server: paving cases, pattern and wave-guide collections, CAD mails.
using System.Collections.Generic;

namespace Backend
{
    public partial class StubServer
    {
        // Per user: "cases|<id>" (case rows), "pave|<id>" and "waveguide|<id>" (collected ids).
        public readonly Dictionary<string, List<object>> PaveTables = new Dictionary<string, List<object>>();
        // Each mail sent: "user id|email|scene id|layout json".
        public readonly List<string> CadMails = new List<string>();

        partial void RegisterPave()
        {
            routes["/api/pave-add-case"] = r =>
            {
                List<object> cases = PaveList("cases", r);
                string pave = PaveFound("third_pave", Str(r, "paveId"));
                cases.Add(new Dictionary<string, string> { { "id", "uc" + r.User.id + "-" + (cases.Count + 1) }, { "pave_id", pave }, { "name", Str(r, "name") }, { "picture", Str(r, "picture") } });
                return Ok(cases);
            };
            routes["/api/pave-collect"] = r => PaveCollect(r, "pave", "third_pave", "paveId");
            routes["/api/wave-guide-collect"] = r => PaveCollect(r, "waveguide", "third_waveguide_line", "waveGuideId");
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
        private object PaveCollect(Request r, string table, string catalogue, string key)
        {
            List<object> ids = PaveList(table, r);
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
            if (StoneRow(table, id) == null)
            {
                throw new RequestFault(404, "no " + id + " in " + table);
            }
            return id;
        }

        private List<object> PaveList(string table, Request r)
        {
            string key = table + "|" + RequireUser(r).id;
            if (!PaveTables.ContainsKey(key))
            {
                PaveTables[key] = new List<object>();
            }
            return PaveTables[key];
        }
    }
}
