// Part of the stand-in for the app's back-end server: the user's articles, their files and the shop.
using System;
using System.Collections.Generic;
using LitJson;

namespace Backend
{
    public class Article
    {
        public string id;
        public string name;
        public string logo;
        public string view_id;
        public List<string> files = new List<string>();
        public string update_time;
    }

    public partial class StubServer
    {
        public readonly Dictionary<int, List<Article>> Articles = new Dictionary<int, List<Article>>();
        private int nextArticle = 1;

        partial void RegisterArticle()
        {
            routes["/api/article-list"] = r => Ok(ArticlesOf(RequireUser(r)));
            routes["/api/article-file-upload"] = r => Ok(new Dictionary<string, string> { { "url", StoreUpload(RequireUser(r), r) } });
            routes["/api/article-publish"] = r =>
            {
                User u = RequireUser(r);
                string name = NameOf(r);
                Article a = Str(r, "id") != null ? FindArticle(u, r) : new Article { id = "a" + nextArticle, view_id = "v" + (1000 + nextArticle++) };
                a.name = name;
                a.logo = Str(r, "logo");
                a.files.Clear();
                if (r.Body.ContainsKey("files"))
                {
                    foreach (JsonData f in r.Body["files"])
                    {
                        a.files.Add((string)f);
                    }
                }
                a.update_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                if (!ArticlesOf(u).Contains(a))
                {
                    ArticlesOf(u).Add(a);
                }
                return Ok(a);
            };
            routes["/api/article-delete"] = r =>
            {
                User u = RequireUser(r);
                Article a = FindArticle(u, r);
                ArticlesOf(u).Remove(a);
                a.files.Add(a.logo);
                a.files.ForEach(url => Unstore(u, url));
                return Ok();
            };
            routes["/api/article-edit-title"] = r =>
            {
                FindArticle(RequireUser(r), r).name = NameOf(r);
                return Ok();
            };
            routes["/api/article-edit-logo"] = r =>
            {
                User u = RequireUser(r);
                Article a = FindArticle(u, r);
                Unstore(u, a.logo);
                a.logo = StoreUpload(u, r);
                return Ok(new Dictionary<string, string> { { "url", a.logo } });
            };
            routes["/api/article-preview"] = r =>
            {
                User u = RequireUser(r);
                return Ok(new Dictionary<string, string> { { "url", Url + "/web/article/preview?user=" + u.id + "&count=" + ArticlesOf(u).Count } });
            };
            routes["/api/article-card"] = r =>
            {
                User u = RequireUser(r);
                string files = Url + "/files/shop/";
                return Ok(new Dictionary<string, string> { { "nickname", u.nickname }, { "head", u.head ?? files + u.id + "/head-" + u.id + ".jpg" }, { "qr", files + u.id + "/qr-" + u.id + ".png" }, { "bg", files + "share_bg.jpg" } });
            };
            routes["/api/article-shop-url"] = r =>
            {
                User u = RequireUser(r);
                string files = Url + "/files/shop/" + u.id;
                return Ok(new Dictionary<string, string> { { "url", Url + "/web/shop?id=" + u.id }, { "qr", files + "/qr-" + u.id + ".png" }, { "hb", files + "/hb-" + u.id + ".jpg" } });
            };
        }

        private List<Article> ArticlesOf(User u)
        {
            if (!Articles.ContainsKey(u.id))
            {
                Articles[u.id] = new List<Article>();
            }
            return Articles[u.id];
        }

        private Article FindArticle(User u, Request r)
        {
            Article a = ArticlesOf(u).Find(x => x.id == Str(r, "id"));
            if (a == null)
            {
                throw new RequestFault(404, "no such article");
            }
            return a;
        }

        private static string NameOf(Request r)
        {
            string name = Str(r, "name");
            if (string.IsNullOrEmpty(name))
            {
                throw new RequestFault(1, "name required");
            }
            return name;
        }

        /// <summary>
        /// Keeps an uploaded file ({name, content in base64}) in the user's cloud space; gives its url.
        /// </summary>
        private string StoreUpload(User u, Request r)
        {
            byte[] bytes = Convert.FromBase64String(Str(r, "content") ?? "");
            string path = "article/" + u.id + "/" + Guid.NewGuid().ToString("N") + "/" + NameOf(r);
            if (!Stored.ContainsKey(u.id))
            {
                Stored[u.id] = new Dictionary<string, long>();
            }
            Stored[u.id][path] = bytes.Length;
            Uploaded[path] = bytes;
            return Url + "/files/" + path;
        }

        private void Unstore(User u, string url)
        {
            string path = url == null ? null : url.Replace(Url + "/files/", "");
            byte[] bytes;
            if (path != null && Stored.ContainsKey(u.id) && Stored[u.id].Remove(path))
            {
                Uploaded.TryRemove(path, out bytes);
            }
        }
    }
}
