// Part of the stand-in for the app's back-end server: new-stone banners, collections, near suppliers and stone orders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LitJson;

namespace Backend
{
    public class StoneOrder
    {
        public string order_no;
        public int userId;
        public string product_id;
        public string product_name;
        public int count;
        public string contact;
        public string mobile;
        public string state;
    }

    public partial class StubServer
    {
        // Collected product ids (stones and enterprise products) per user id.
        public readonly Dictionary<int, HashSet<string>> ProductCollects = new Dictionary<int, HashSet<string>>();
        // Orders are recorded only: nothing here pays them.
        public readonly List<StoneOrder> StoneOrders = new List<StoneOrder>();

        partial void RegisterStone()
        {
            routes["/api/stone-new-banner-ad"] = r => Ok(StoneRows("product").Where(p => (string)p["enterprise_id"] == "")
                .OrderByDescending(p => (string)p["update_time"]).ThenBy(p => (string)p["id"]).Take(3)
                .Select(p => new { id = "nb-" + p["id"], image = (string)p["logo"], productId = (string)p["id"] }).ToList());
            routes["/api/stone-product-collect"] = r => CollectProduct(r, false);
            routes["/api/get-sstone-near-suppliers-list"] = r =>
            {
                double lng, lat;
                JsonData product = StoneRow("product", Str(r, "productId"));
                if (product == null || !double.TryParse(Str(r, "longitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out lng)
                    || !double.TryParse(Str(r, "latitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out lat))
                {
                    return Fail(1, "product and position required");
                }
                HashSet<string> ids = new HashSet<string> { (string)product["supplier_id"] };
                ids.UnionWith(StoneRows("third_product_supplier_rel").Where(x => x["product_id"].Equals(product["id"])).Select(x => (string)x["supplier_id"]));
                double cos = Math.Cos(lat * Math.PI / 180);
                JsonData list = new JsonData();
                list.SetJsonType(JsonType.Array);
                foreach (JsonData s in StoneRows("third_product_supplier").Where(s => ids.Contains((string)s["id"]))
                    .OrderBy(s => Math.Pow((StoneNum(s["longitude"]) - lng) * cos, 2) + Math.Pow(StoneNum(s["latitude"]) - lat, 2)))
                {
                    list.Add(s);
                }
                return Ok(list);
            };
            routes["/api/stone-product-order"] = r =>
            {
                User user = RequireUser(r);
                JsonData product = StoneRow("product", Str(r, "productId"));
                if (product == null || Int(r, "count") <= 0 || string.IsNullOrEmpty(Str(r, "contact")) || string.IsNullOrEmpty(Str(r, "mobile")))
                {
                    return Fail(1, "product, quantity, contact and mobile required");
                }
                StoneOrder order = new StoneOrder
                {
                    order_no = "SO" + DateTime.Now.ToString("yyyyMMdd") + (StoneOrders.Count + 1).ToString("D4"), userId = user.id,
                    product_id = (string)product["id"], product_name = (string)product["name"], count = Int(r, "count"),
                    contact = Str(r, "contact"), mobile = Str(r, "mobile"), state = "unpaid"
                };
                StoneOrders.Add(order);
                return Ok(order);
            };
            // A product's orders, newest first, without the buyers' contacts.
            routes["/api/get-stone-product-order-list"] = r => Ok(StoneOrders.Where(o => o.product_id == Str(r, "productId")).Reverse()
                .Select(o => new { o.order_no, o.product_id, o.product_name, o.count, o.state }).ToList());
            routes["/api/get-stone-product-order-self"] = r =>
            {
                User user = RequireUser(r);
                return Ok(StoneOrders.Where(o => o.userId == user.id).Reverse().ToList());
            };
        }

        private object CollectProduct(Request r, bool enterprise)
        {
            User user = RequireUser(r);
            string id = Str(r, "productId");
            int state = Int(r, "state");
            JsonData product = StoneRow("product", id);
            if (product == null || ((string)product["enterprise_id"] != "") != enterprise || (state != 0 && state != 1))
            {
                return Fail(1, "no such " + (enterprise ? "enterprise " : "") + "product, or state not 0/1");
            }
            HashSet<string> collected;
            if (!ProductCollects.TryGetValue(user.id, out collected))
            {
                collected = ProductCollects[user.id] = new HashSet<string>();
            }
            if (state == 1)
            {
                collected.Add(id);
            }
            else
            {
                collected.Remove(id);
            }
            return Ok(new { productId = id, state = state });
        }

        private IEnumerable<JsonData> StoneRows(string table)
        {
            JsonData rows = Catalogue.ContainsKey(table) ? Catalogue[table] : null;
            for (int i = 0; rows != null && i < rows.Count; i++)
            {
                yield return rows[i];
            }
        }

        private JsonData StoneRow(string table, string id)
        {
            return StoneRows(table).FirstOrDefault(x => (string)x["id"] == id);
        }

        private static double StoneNum(JsonData v)
        {
            return v.IsDouble ? (double)v : (int)v;
        }
    }
}
