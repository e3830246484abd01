// Part of the stand-in for the app's back-end server: orders, cloud space, membership and bought scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson;

namespace Backend
{
    public class Order
    {
        public string no;
        public string type;
        public int userId;
        public string target;
        public float price;
        public bool paid;
        public bool confirmed;
    }

    public partial class StubServer
    {
        public const long CloudPack = 10L << 30;
        // The space a user has without buying; tests may lower it.
        public long CloudFreeSpace = 1L << 30;

        public readonly List<Order> Orders = new List<Order>();
        public readonly Dictionary<int, long> CloudBought = new Dictionary<int, long>();
        public readonly Dictionary<int, HashSet<string>> OwnedScenes = new Dictionary<int, HashSet<string>>();

        /// <summary>
        /// What each user keeps in cloud space: stored path -> bytes.
        /// </summary>
        public readonly Dictionary<int, Dictionary<string, long>> Stored = new Dictionary<int, Dictionary<string, long>>();

        /// <summary>
        /// The payment provider's notice that an order is paid: only a test calls it.
        /// </summary>
        public void MarkPaid(string orderNo)
        {
            lock (gate)
            {
                Orders.Find(o => o.no == orderNo).paid = true;
            }
        }

        public bool OwnsScene(int userId, string sceneId)
        {
            return OwnedScenes.ContainsKey(userId) && OwnedScenes[userId].Contains(sceneId);
        }

        /// <summary>
        /// Article files and custom stones the user keeps.
        /// </summary>
        public long CloudUsed(int userId)
        {
            return (Stored.ContainsKey(userId) ? Stored[userId].Values.Sum() : 0) + CloudOf(userId).Sum(s => s.size);
        }

        public long CloudTotal(int userId)
        {
            return CloudFreeSpace + (CloudBought.ContainsKey(userId) ? CloudBought[userId] : 0);
        }

        partial void RegisterBuy()
        {
            routes["/api/query-cloud"] = r =>
            {
                User u = RequireUser(r);
                return Ok(new Dictionary<string, long> { { "used", CloudUsed(u.id) }, { "total", CloudTotal(u.id) } });
            };
            routes["/api/buy-cloud"] = r => OpenOrder(RequireUser(r), "cloud", null, 30f);
            routes["/api/buy-member"] = r => OpenOrder(RequireUser(r), "member", null, 198f);
            routes["/api/buy-scene"] = r =>
            {
                User u = RequireUser(r);
                JsonData scene = FindScene(Str(r, "scene_id"));
                if (!NeedBuy(r, scene))
                {
                    return Fail(1, "scene is free or already bought");
                }
                return OpenOrder(u, "scene", (string)scene["id"], float.Parse(scene["price"].ToString()));
            };
            routes["/api/check-scene-need-buy"] = r =>
            {
                JsonData scene = FindScene(Str(r, "scene_id"));
                return Ok(new Dictionary<string, int> { { "state", NeedBuy(r, scene) ? 1 : 0 } });
            };
            routes["/api/get-m-info"] = r =>
            {
                User u = RequireUser(r);
                Dictionary<string, object> data = new Dictionary<string, object>();
                data["level"] = IsMember(u) ? u.memberLevel : 0;
                data["expire"] = u.memberExpiry.HasValue ? u.memberExpiry.Value.ToString("yyyy-MM-dd") : "";
                return Ok(data);
            };
            routes["/api/sure-buy"] = r =>
            {
                User u = RequireUser(r);
                Order order = Orders.Find(o => o.no == Str(r, "order_no") && o.userId == u.id);
                if (order == null || order.type != Str(r, "order_type"))
                {
                    return Fail(404, "no such order");
                }
                if (!order.paid)
                {
                    return Fail(403, "订单未支付");
                }
                Grant(order);
                return Ok(new Dictionary<string, string> { { "order_no", order.no } });
            };
            routes["/api/sure-buy-member"] = r =>
            {
                User u = RequireUser(r);
                Order order = Orders.FindLast(o => o.type == "member" && o.userId == u.id);
                if (order != null && order.paid)
                {
                    Grant(order);
                }
                return Ok(new Dictionary<string, int> { { "state", order != null && order.paid ? 1 : 0 } });
            };
        }

        private object OpenOrder(User u, string type, string target, float price)
        {
            Order order = new Order { no = "NO" + (10001 + Orders.Count), type = type, userId = u.id, target = target, price = price };
            Orders.Add(order);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data["order_no"] = order.no;
            data["order_type"] = type;
            data["price"] = price;
            // The prepay id is built from the order number, with no call to WeChat Pay, which
            // issues real prepay ids itself; payment is marked only through MarkPaid.
            data["prepayid"] = "wx" + order.no;
            return Ok(data);
        }

        private JsonData FindScene(string id)
        {
            foreach (JsonData scene in Catalogue["third_scene"])
            {
                if ((string)scene["id"] == id)
                {
                    return scene;
                }
            }
            throw new RequestFault(404, "no such scene: " + id);
        }

        // A free scene needs no buying, whoever asks; any other asks for a login.
        private bool NeedBuy(Request r, JsonData scene)
        {
            return !(bool)scene["is_free"] && !OwnsScene(RequireUser(r).id, (string)scene["id"]);
        }

        private static bool IsMember(User u)
        {
            return u.memberLevel > 0 && u.memberExpiry.HasValue && u.memberExpiry.Value > DateTime.Now;
        }

        /// <summary>
        /// The right a paid order buys, given once.
        /// </summary>
        private void Grant(Order order)
        {
            if (order.confirmed)
            {
                return;
            }
            order.confirmed = true;
            User u = Users.Find(x => x.id == order.userId);
            if (order.type == "cloud")
            {
                long bought;
                CloudBought.TryGetValue(u.id, out bought);
                CloudBought[u.id] = bought + CloudPack;
            }
            else if (order.type == "member")
            {
                u.memberExpiry = (IsMember(u) ? u.memberExpiry.Value : DateTime.Now).AddYears(1);
                u.memberLevel = 1;
            }
            else if (order.type == "scene")
            {
                if (!OwnedScenes.ContainsKey(u.id))
                {
                    OwnedScenes[u.id] = new HashSet<string>();
                }
                OwnedScenes[u.id].Add(order.target);
            }
        }
    }
}
