using System.Collections.Generic;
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

    public class ShareSceneSubmitData
    {
        public string title;
        public string contactId;
    }

    public class ShareProductSubmitData
    {
        public string productId;
        public string title;
    }

    public class ShareSmallToolData
    {
        public string title;
        public string url;
    }
}
