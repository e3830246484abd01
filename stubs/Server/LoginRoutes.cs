// Part of the stand-in for the app's back-end server: SMS codes, sign-in, sessions, passwords, powers.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LitJson;

namespace Backend
{
    public partial class StubServer
    {
        private readonly Random smsRandom = new Random();
        private readonly Dictionary<string, KeyValuePair<string, DateTime>> smsCodes = new Dictionary<string, KeyValuePair<string, DateTime>>();
        private readonly Dictionary<string, User> wxUsers = new Dictionary<string, User>();

        /// <summary>
        /// The last code the SMS gateway sent to the mobile, read from the server log.
        /// </summary>
        public string SmsCode(string mobile)
        {
            string head = "sms to " + mobile + ": code ";
            string line;
            lock (LogLines)
            {
                line = LogLines.FindLast(l => l.StartsWith(head));
            }
            return line == null ? null : line.Substring(head.Length, 6);
        }

        partial void RegisterLogin()
        {
            routes["/api/verify-code"] = r =>
            {
                string mobile = Mobile(r);
                string code = smsRandom.Next(100000, 1000000).ToString();
                smsCodes[mobile] = new KeyValuePair<string, DateTime>(code, DateTime.Now);
                // No SMS is sent; the code is only written to the server log, and SmsCode reads it
                // back from there.
                Log("sms to " + mobile + ": code " + code + " for " + Str(r, "type"));
                return Ok();
            };
            routes["/api/login-by-sms"] = r =>
            {
                string mobile = TakeSmsCode(r);
                return Session(FindUserByMobile(mobile) ?? CreateUser(mobile));
            };
            routes["/api/login-by-password"] = r =>
            {
                User u = FindUserByMobile(Str(r, "mobile"));
                return u == null || u.password == null || u.password != Str(r, "password") ? Fail(1, "wrong mobile or password") : Session(u);
            };
            routes["/api/login-by-wx"] = r =>
            {
                string code = Str(r, "code");
                User u;
                if (string.IsNullOrEmpty(code))
                {
                    return Fail(1, "wechat code required");
                }
                // The WeChat code is never exchanged with WeChat: any non-empty code is accepted,
                // and the same string keeps mapping to the same user. Real WeChat login codes are
                // single-use.
                if (!wxUsers.TryGetValue(code, out u) || !Users.Contains(u))
                {
                    wxUsers[code] = u = CreateUser("");
                }
                return Session(u);
            };
            routes["/api/auto-login"] = r => Ok(Info(RequireUser(r), r.Token));
            routes["/api/set-password"] = r =>
            {
                RequireUser(r).password = NewPassword(r, "password");
                return Ok();
            };
            routes["/api/change-password"] = r =>
            {
                User u = RequireUser(r);
                if (u.password == null || u.password != Str(r, "oldPassword"))
                {
                    return Fail(1, "wrong old password");
                }
                u.password = NewPassword(r, "newPassword");
                return Ok();
            };
            routes["/api/change-password2"] = r =>
            {
                User u = FindUserByMobile(Mobile(r));
                if (u == null)
                {
                    return Fail(404, "no account for this mobile");
                }
                string password = NewPassword(r, "newPassword");
                TakeSmsCode(r);
                u.password = password;
                return Ok();
            };
            routes["/api/active-user"] = r =>
            {
                User u = RequireUser(r);
                User other = FindUserByMobile(Mobile(r));
                if (other != null && other != u)
                {
                    return Fail(1, "mobile taken");
                }
                u.mobile = Mobile(r);
                return Ok();
            };
            routes["/api/get-user-data"] = r => Ok(Info(RequireUser(r), null));
            routes["/api/get-member-info"] = r =>
            {
                User u = RequireUser(r);
                bool member = IsMember(u);
                return Ok(new { level = member ? u.memberLevel : 0, expire = member ? u.memberExpiry.Value.ToString("yyyy-MM-dd HH:mm:ss") : "" });
            };
            routes["/api/user-power-check"] = r => Ok(Powers(RequireUser(r)));
            routes["/api/power-check"] = r => Powers(RequireUser(r)).Contains(Str(r, "power") ?? "") ? Ok() : Fail(403, "no right");
            routes["/api/user-invitation-url"] = r => Ok(Url + "/files/invite/" + RequireUser(r).id + ".html");
            routes["/api/get-stone-product-collect-list"] = r =>
            {
                HashSet<string> ids;
                return Ok(ProductCollects.TryGetValue(RequireUser(r).id, out ids) ? new List<string>(ids) : new List<string>());
            };
            routes["/api/pave-collect-list"] = r => Ok(PaveList("pave", r));
            routes["/api/heart-beat"] = r =>
            {
                // A token no longer the user's own: the user has logged in elsewhere since.
                User owner = Users.Find(u => u.id == Int(r, "id"));
                bool taken = r.Token != null && owner != null && owner.token != null;
                return r.User != null ? Ok() : taken ? Fail(409, "logged in elsewhere") : Fail(401, "not logged in");
            };
            routes["/api/logout-user"] = r =>
            {
                RequireUser(r).token = null;
                return Ok();
            };
            routes["/api/cancellation-user"] = r =>
            {
                User u = RequireUser(r);
                Users.Remove(u);
                ProductCollects.Remove(u.id);
                PaveTables.Remove("pave|" + u.id);
                Log("user " + u.id + " cancelled");
                return Ok();
            };
        }

        private static string Mobile(Request r)
        {
            string mobile = Str(r, "mobile");
            if (mobile == null || !Regex.IsMatch(mobile, "^1[0-9]{10}$"))
            {
                throw new RequestFault(1, "bad mobile");
            }
            return mobile;
        }

        private static string NewPassword(Request r, string key)
        {
            string password = Str(r, key);
            if (password == null || password.Length < 6)
            {
                throw new RequestFault(1, "password needs at least 6 characters");
            }
            return password;
        }

        // A code is good once, for five minutes.
        private string TakeSmsCode(Request r)
        {
            string mobile = Mobile(r);
            KeyValuePair<string, DateTime> sent;
            if (!smsCodes.TryGetValue(mobile, out sent) || sent.Key != Str(r, "code") || sent.Value < DateTime.Now.AddMinutes(-5))
            {
                throw new RequestFault(1, "wrong or expired code");
            }
            smsCodes.Remove(mobile);
            return mobile;
        }

        private object Session(User u)
        {
            return Ok(Info(u, IssueToken(u)));
        }

        private object Info(User u, string token)
        {
            return new { token = token, id = u.id, mobile = u.mobile, nickname = u.nickname, head = u.head, company = u.company, hasPassword = u.password != null, sceneCollects = Of(SceneCollections, u.id) };
        }

        // Powers come with paid membership only.
        private static List<string> Powers(User u)
        {
            return IsMember(u) ? new List<string> { "member" } : new List<string>();
        }
    }
}
