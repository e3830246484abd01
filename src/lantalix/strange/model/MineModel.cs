using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.home.mine;

namespace lantalix.strange.model
{
    /// <summary>
    /// What the "mine" pages show (the user's own info is UserModel.info): logo, share info,
    /// notifications, invitations, the share list of cases, contacts and the share log.
    /// </summary>
    public class MineModel
    {
        private static MineModel _instance;

        public static MineModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MineModel();
                }
                return _instance;
            }
        }

        public string logo;
        public UpdateShareInfoData shareInfo;
        public InvitationResData invitation;
        public List<NotifyData> notifies = new List<NotifyData>();
        public List<InvitedInfoResponse.InvitedMember> inviteds = new List<InvitedInfoResponse.InvitedMember>();
        public List<Contact> contacts = new List<Contact>();
        public List<TSceneShareCase> shareCases = new List<TSceneShareCase>();
        public List<TShare> shares = new List<TShare>();

        // The share case of a scene as it ships, or of the user's saved scheme of it.
        public static TSceneShareCase ShareCase(TScene scene, bool saved)
        {
            TSceneShareCase shareCase = new TSceneShareCase();
            shareCase.id = scene.id + (saved ? "-saved" : "-original");
            shareCase.scene_id = scene.id;
            shareCase.name = scene.name;
            shareCase.picture = DownloadFiles.LocalPath("Scene", scene.id, scene.logo);
            shareCase.is_saved = saved;
            return shareCase;
        }

        public static void Reset()
        {
            _instance = null;
        }
    }
}
