// Part of the stand-in for the app's back-end server: switches, version check and catalogue data.
using System.Collections.Generic;
using LitJson;

namespace Backend
{
    public partial class StubServer
    {
        /// <summary>
        /// check: 1 while the app is in store review; wxLogin: 1 when WeChat login is shown.
        /// </summary>
        public readonly Dictionary<string, int> Switches = new Dictionary<string, int> { { "check", 0 }, { "wxLogin", 1 } };
        public string LatestVersion = "1.0.0";

        partial void RegisterBase()
        {
            routes["/api/app-check-switch-service"] = r =>
            {
                return Ok(new Dictionary<string, int>(Switches));
            };
            routes["/api/version-update"] = r =>
            {
                string version = Str(r, "version");
                if (string.IsNullOrEmpty(version))
                {
                    return Fail(1, "version required");
                }
                Dictionary<string, object> data = new Dictionary<string, object>();
                data["version"] = LatestVersion;
                data["needUpdate"] = CompareVersions(version, LatestVersion) < 0 ? 1 : 0;
                data["url"] = Url + "/files/update/app-" + LatestVersion + ".apk";
                data["desc"] = "version " + LatestVersion;
                return Ok(data);
            };
            routes["/api/get-base-data"] = r =>
            {
                string latest = Catalogue.ContainsKey("lastUpdateTime") ? (string)Catalogue["lastUpdateTime"] : "";
                JsonData data = new JsonData();
                data["lastUpdateTime"] = latest;
                if ((Str(r, "lastUpdateTime") ?? "") == latest)
                {
                    data["updateState"] = 0;
                    return Ok(data);
                }
                data["updateState"] = 1;
                foreach (string table in Catalogue.Keys)
                {
                    if (table != "lastUpdateTime")
                    {
                        data[table] = Catalogue[table];
                    }
                }
                return Ok(data);
            };
        }

        private static int CompareVersions(string a, string b)
        {
            string[] x = a.Split('.');
            string[] y = b.Split('.');
            for (int i = 0; i < x.Length || i < y.Length; i++)
            {
                int m, n;
                int.TryParse(i < x.Length ? x[i] : "0", out m);
                int.TryParse(i < y.Length ? y[i] : "0", out n);
                if (m != n)
                {
                    return m < n ? -1 : 1;
                }
            }
            return 0;
        }
    }
}
