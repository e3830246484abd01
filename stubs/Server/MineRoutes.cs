// Part of the stand-in for the app's back-end server: profile, notifications, invitations and shares.
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson;

namespace Backend
{
    public class MineInfo
    {
        public string job, shareName, sharePhone, logo;
        public int contactId;
        public List<Notice> notices = new List<Notice>();
        public List<Share> shares = new List<Share>();
    }

    public class Notice
    {
        public string id, title, content, create_time;
    }

    public class Share
    {
        public string id, name, url, qr, create_time;
    }

    public class ShareContact
    {
        public string id, name, mobile;
    }

    public partial class StubServer
    {
        public readonly Dictionary<int, MineInfo> Mine = new Dictionary<int, MineInfo>();
        // invitee id -> inviter id
        public readonly Dictionary<int, int> InvitedBy = new Dictionary<int, int>();
        // uploaded share case id -> user id
        public readonly Dictionary<string, int> ShareUploads = new Dictionary<string, int>();
        private int nextMineId = 1;

        public MineInfo MineOf(int userId)
        {
            if (!Mine.ContainsKey(userId))
            {
                Mine[userId] = new MineInfo();
            }
            return Mine[userId];
        }

        public void Notify(int userId, string title, string content)
        {
            MineOf(userId).notices.Insert(0, new Notice { id = "n" + nextMineId++, title = title, content = content, create_time = Now() });
        }

        /// <summary>
        /// The invitee joined through the inviter's invitation; the inviter is told.
        /// </summary>
        public void RecordInvite(int inviterId, int inviteeId)
        {
            InvitedBy[inviteeId] = inviterId;
            Notify(inviterId, "邀请成功", Users.Find(u => u.id == inviteeId).nickname);
        }

        partial void RegisterMine()
        {
            routes["/api/change-user-head-pic"] = r => Ok(RequireUser(r).head = UploadUrl(r, "head"));
            routes["/api/change-enter-logo-pic"] = r => Ok(MineOf(RequireUser(r).id).logo = UploadUrl(r, "logo"));
            routes["/api/update-user-info"] = r =>
            {
                User u = RequireUser(r);
                if (string.IsNullOrWhiteSpace(Str(r, "nickname")))
                {
                    return Fail(1, "nickname required");
                }
                u.nickname = Str(r, "nickname");
                u.company = Str(r, "company");
                MineOf(u.id).job = Str(r, "job");
                return Ok();
            };
            routes["/api/update-share-info"] = r =>
            {
                MineInfo mine = MineOf(RequireUser(r).id);
                string phone = Str(r, "sharePhone") ?? "";
                if (string.IsNullOrWhiteSpace(Str(r, "shareName")) || phone.Length != 11 || !phone.All(char.IsDigit))
                {
                    return Fail(1, "share name and an 11-digit phone required");
                }
                mine.shareName = Str(r, "shareName");
                mine.sharePhone = phone;
                return Ok();
            };
            routes["/api/notify-info"] = r => Ok(MineOf(RequireUser(r).id).notices);
            routes["/api/invitation-res"] = r =>
            {
                List<User> invited = Invited(RequireUser(r));
                return Ok(new { count = invited.Count, members = invited.Count(u => u.memberLevel > 0) });
            };
            routes["/api/inviteds-member-info"] = r => Ok(Invited(RequireUser(r)).Select(u => new { id = u.id.ToString(), u.nickname, u.mobile }).ToList());
            routes["/api/share-contacts-list"] = r => Ok(Contacts(RequireUser(r)));
            routes["/api/share-contact-set"] = r =>
            {
                User u = RequireUser(r);
                if (!Contacts(u).Exists(c => c.id == Str(r, "contactId")))
                {
                    return Fail(404, "no such contact");
                }
                MineOf(u.id).contactId = Int(r, "contactId");
                return Ok();
            };
            routes["/api/share-scene-upload"] = r =>
            {
                User u = RequireUser(r);
                if (StoneRow("third_scene", Str(r, "scene_id")) == null)
                {
                    return Fail(404, "no such scene");
                }
                if (Str(r, "file") != null)
                {
                    UploadUrl(r, "share");
                }
                string id = "c" + nextMineId++;
                ShareUploads[id] = u.id;
                return Ok(id);
            };
            routes["/api/share-scene-submit"] = r =>
            {
                User u = RequireUser(r);
                List<string> ids = JsonMapper.ToObject<List<string>>(Str(r, "caseIds") ?? "[]");
                if (ids.Count == 0 || ids.Any(id => !ShareUploads.ContainsKey(id) || ShareUploads[id] != u.id))
                {
                    return Fail(1, "no case to share");
                }
                string contactId = (Int(r, "contactId") != 0 ? Int(r, "contactId") : MineOf(u.id).contactId).ToString();
                List<ShareContact> contacts = Contacts(u);
                return Ok(new { share = AddShare(u, Str(r, "title")), contact = contacts.Find(c => c.id == contactId) ?? contacts[0] });
            };
            routes["/api/share-product-submit"] = r =>
            {
                User u = RequireUser(r);
                return StoneRow("product", Str(r, "productId")) != null ? Ok(AddShare(u, Str(r, "title"))) : Fail(404, "no such product");
            };
            routes["/api/share-log"] = r => Ok(MineOf(RequireUser(r).id).shares);
            routes["/api/share-log-delete"] = r => MineOf(RequireUser(r).id).shares.RemoveAll(s => s.id == Str(r, "id")) > 0 ? Ok() : Fail(404, "no such share");
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// The bytes of the uploaded picture (base64 "file"); a request without one is refused.
        /// </summary>
        private static byte[] UploadBytes(Request r)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String(Str(r, "file") ?? "");
                if (bytes.Length > 0)
                {
                    return bytes;
                }
            }
            catch (FormatException)
            {
            }
            throw new RequestFault(1, "picture required");
        }

        private string UploadUrl(Request r, string folder)
        {
            string path = folder + "/" + r.User.id + "/" + Guid.NewGuid().ToString("N") + ".png";
            Uploaded[path] = UploadBytes(r);
            return Url + "/files/" + path;
        }

        private List<User> Invited(User u)
        {
            return Users.FindAll(v => InvitedBy.ContainsKey(v.id) && InvitedBy[v.id] == u.id);
        }

        /// <summary>
        /// Who a share can name: the user, then the users the user invited, with their share info.
        /// </summary>
        private List<ShareContact> Contacts(User u)
        {
            return new[] { u }.Concat(Invited(u)).Select(c => new ShareContact { id = c.id.ToString(), name = MineOf(c.id).shareName ?? c.nickname, mobile = MineOf(c.id).sharePhone ?? c.mobile }).ToList();
        }

        private Share AddShare(User u, string title)
        {
            string id = "sh" + nextMineId++;
            Share share = new Share { id = id, name = title, url = Url + "/web/share?id=" + id, qr = Url + "/files/qr/" + id + ".png", create_time = Now() };
            MineOf(u.id).shares.Insert(0, share);
            return share;
        }
    }
}
