// Part of the stand-in for the app's back-end server: enterprise product collections and unlocks.
using System.Collections.Generic;
using LitJson;

namespace Backend
{
    public partial class StubServer
    {
        // "<user id>/<enterprise id>": unlocks granted by a test's own call, none otherwise.
        private readonly HashSet<string> unlockGrants = new HashSet<string>();

        partial void RegisterEnterprise()
        {
            routes["/api/enterprise-product-collect"] = r => CollectProduct(r, true);
            routes["/api/enterprise-product-unlock"] = r =>
            {
                User user = RequireUser(r);
                JsonData enterprise = StoneRow("enter_prod_enter_info", Str(r, "enterpriseId"));
                if (enterprise == null)
                {
                    return Fail(404, "no such enterprise");
                }
                if ((bool)enterprise["locked"] && !unlockGrants.Contains(user.id + "/" + enterprise["id"]))
                {
                    return Fail(403, "no right to unlock this enterprise");
                }
                return Ok();
            };
        }

        public void GrantUnlock(int userId, string enterpriseId)
        {
            lock (gate)
            {
                unlockGrants.Add(userId + "/" + enterpriseId);
            }
        }
    }
}
