// Part of the stand-in for the app's back-end server: listener, routing, users and catalogue.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LitJson;

namespace Backend
{
    public class Request
    {
        public string Path;
        public JsonData Body;
        public string Token;
        public User User;
    }

    public class User
    {
        public int id;
        public string mobile;
        public string password;
        public string nickname;
        public string head;
        public string company;
        public string token;
        public int memberLevel;
        public DateTime? memberExpiry;
        public DateTime created;
    }

    /// <summary>
    /// Thrown by a route (RequireUser and the like) to answer with a failure code.
    /// </summary>
    public class RequestFault : Exception
    {
        public readonly int Code;

        public RequestFault(int code, string msg) : base(msg)
        {
            Code = code;
        }
    }

    public partial class StubServer
    {
        private readonly Dictionary<string, Func<Request, object>> routes = new Dictionary<string, Func<Request, object>>();
        private readonly object gate = new object();
        private HttpListener listener;
        private Thread loop;
        private int nextUserId = 1;

        public readonly List<User> Users = new List<User>();
        public readonly List<string> LogLines = new List<string>();
        public JsonData Catalogue { get; private set; }
        public int Port { get; private set; }
        public string Url { get { return "http://127.0.0.1:" + Port; } }

        public StubServer(int port)
        {
            Port = port;
            Catalogue = LoadCatalogue();
            RegisterBase();
            RegisterLogin();
            RegisterHome();
            RegisterScene();
            RegisterStone();
            RegisterEnterprise();
            RegisterBuy();
            RegisterPave();
            RegisterMine();
            RegisterCustom();
            RegisterArticle();
        }

        partial void RegisterBase();
        partial void RegisterLogin();
        partial void RegisterHome();
        partial void RegisterScene();
        partial void RegisterStone();
        partial void RegisterEnterprise();
        partial void RegisterBuy();
        partial void RegisterPave();
        partial void RegisterMine();
        partial void RegisterCustom();
        partial void RegisterArticle();

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            loop = new Thread(Accept) { IsBackground = true, Name = "StubServer" };
            loop.Start();
            Log("listening on " + Url);
        }

        public void Stop()
        {
            if (listener == null)
            {
                return;
            }
            listener.Close();
            loop.Join(2000);
            listener = null;
            Log("stopped");
        }

        public void Log(string line)
        {
            lock (LogLines)
            {
                LogLines.Add(line);
            }
            Console.WriteLine("[server] " + line);
        }

        public User FindUserByMobile(string mobile)
        {
            return string.IsNullOrEmpty(mobile) ? null : Users.Find(u => u.mobile == mobile);
        }

        public User CreateUser(string mobile)
        {
            lock (gate)
            {
                User user = new User();
                user.id = nextUserId++;
                user.mobile = mobile;
                user.nickname = "user" + (mobile.Length > 4 ? mobile.Substring(mobile.Length - 4) : mobile);
                user.created = DateTime.Now;
                Users.Add(user);
                Log("user " + user.id + " created for " + mobile);
                return user;
            }
        }

        public string IssueToken(User user)
        {
            user.token = Guid.NewGuid().ToString("N");
            return user.token;
        }

        public User RequireUser(Request r)
        {
            if (r.User == null)
            {
                throw new RequestFault(401, "not logged in");
            }
            return r.User;
        }

        public static object Ok(object data)
        {
            return Answer(0, "ok", data);
        }

        public static object Ok()
        {
            return Answer(0, "ok", null);
        }

        public static object Fail(int code, string msg)
        {
            return Answer(code, msg, null);
        }

        private static object Answer(int code, string msg, object data)
        {
            JsonData answer = new JsonData();
            answer["code"] = code;
            answer["msg"] = msg;
            answer["data"] = data == null || data is JsonData ? (JsonData)data : data is string ? new JsonData(data) : JsonMapper.ToObject(JsonMapper.ToJson(data));
            return answer;
        }

        public static string Str(Request r, string key)
        {
            if (r.Body == null || !r.Body.IsObject || !r.Body.ContainsKey(key) || r.Body[key] == null)
            {
                return null;
            }
            JsonData v = r.Body[key];
            if (v.IsString)
            {
                return (string)v;
            }
            if (v.IsBoolean)
            {
                return (bool)v ? "true" : "false";
            }
            return v.IsObject || v.IsArray ? v.ToJson() : v.ToString();
        }

        public static int Int(Request r, string key)
        {
            if (r.Body == null || !r.Body.IsObject || !r.Body.ContainsKey(key) || r.Body[key] == null)
            {
                return 0;
            }
            JsonData v = r.Body[key];
            int n;
            if (v.IsInt) return (int)v;
            if (v.IsLong) return (int)(long)v;
            if (v.IsDouble) return (int)(double)v;
            if (v.IsBoolean) return (bool)v ? 1 : 0;
            return v.IsString && int.TryParse((string)v, out n) ? n : 0;
        }

        private JsonData LoadCatalogue()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(StubServer).Assembly.Location), "data", "catalogue.json");
            JsonData data = File.Exists(file) ? JsonMapper.ToObject(File.ReadAllText(file)) : new JsonData();
            if (!data.IsObject)
            {
                data.SetJsonType(JsonType.Object);
            }
            return data;
        }

        private void Accept()
        {
            HttpListener l = listener;
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = l.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            try
            {
                if (ctx.Request.HttpMethod == "GET" && path.StartsWith("/files/"))
                {
                    ServeFile(ctx, Uri.UnescapeDataString(path.Substring("/files/".Length)));
                }
                else if (ctx.Request.HttpMethod == "POST" && routes.ContainsKey(path))
                {
                    string body;
                    using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    Reply(ctx, 200, Route(path, body, ctx.Request.Headers["token"]));
                }
                else
                {
                    Log(ctx.Request.HttpMethod + " " + path + " -> 404");
                    Reply(ctx, 404, Fail(404, "not found: " + path));
                }
            }
            catch (Exception e)
            {
                Log(path + " failed: " + e);
                try
                {
                    Reply(ctx, 500, Fail(500, e.Message));
                }
                catch (Exception)
                {
                }
            }
        }

        private object Route(string path, string body, string token)
        {
            lock (gate)
            {
                Request r = new Request();
                r.Path = path;
                r.Token = string.IsNullOrEmpty(token) ? null : token;
                r.User = r.Token == null ? null : Users.Find(u => u.token == r.Token);
                try
                {
                    r.Body = string.IsNullOrWhiteSpace(body) ? null : JsonMapper.ToObject(body);
                }
                catch (JsonException)
                {
                    Log(path + " -> 1 bad json");
                    return Fail(1, "bad request: body is not JSON");
                }
                if (r.Body == null || !r.Body.IsObject)
                {
                    r.Body = new JsonData();
                    r.Body.SetJsonType(JsonType.Object);
                }
                object answer;
                try
                {
                    answer = routes[path](r);
                }
                catch (RequestFault f)
                {
                    answer = Fail(f.Code, f.Message);
                }
                JsonData d = answer as JsonData;
                Log(path + (r.User != null ? " (user " + r.User.id + ")" : "") + " -> " + (d != null ? d["code"].ToString() : "?"));
                return answer;
            }
        }

        private void Reply(HttpListenerContext ctx, int status, object answer)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(answer is JsonData ? ((JsonData)answer).ToJson() : JsonMapper.ToJson(answer));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
