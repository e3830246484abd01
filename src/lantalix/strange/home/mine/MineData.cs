using System;
using System.Collections.Generic;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;

namespace lantalix.strange.home.mine
{
    public class UpdateUserInfoData
    {
        public string nickname;
        public string company;
        public string job;
    }

    public class UpdateShareInfoData
    {
        public string shareName;
        public string sharePhone;
    }

    public class ChangeLogoRequestData
    {
        public string path;
    }

    public class InvitedInfoResponse : ResponseBase
    {
        public List<InvitedMember> data;

        public class InvitedMember
        {
            public string id;
            public string nickname;
            public string mobile;
        }
    }

    /// <summary>
    /// Answer of "invitation res": how many the user invited, and how many of them are members.
    /// </summary>
    public class InvitationResData
    {
        public int count;
        public int members;
    }

    public class NotifyData
    {
        public string id;
        public string title;
        public string content;
        public string create_time;
    }

    public class Contact
    {
        public string id;
        public string name;
        public string mobile;
    }

    public class ShareContactSetData
    {
        public string contactId;
    }

    /// <summary>
    /// contactId empty: the contact set through "share contact set"; caseIds: the uploaded cases.
    /// </summary>
    public class ShareSceneSubmitData
    {
        public string title;
        public string contactId;
        public List<string> caseIds;
    }

    public class ShareSceneResult
    {
        public TShare share;
        public Contact contact;
    }

    public class ShareProductSubmitData
    {
        public string productId;
        public string title;
    }

    public enum EShareChannel
    {
        Session,
        Timeline,
        Weibo
    }

    public class ShareSmallToolData
    {
        public string title;
        public string url;
        public EShareChannel channel;
    }

    public static class UploadFile
    {
        /// <summary>
        /// The file's bytes as base64 for a request, null when there is no such file.
        /// </summary>
        public static string Base64(string path)
        {
            return File.Exists(path) ? Convert.ToBase64String(File.ReadAllBytes(path)) : null;
        }
    }
}
