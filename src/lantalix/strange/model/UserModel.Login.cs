using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.login;
using UnityEngine;

namespace lantalix.strange.model
{
    /// <summary>
    /// What login fills; the token is kept in PlayerPrefs for auto login.
    /// </summary>
    public partial class UserModel
    {
        public const string TokenKey = "token";

        public UserInfo info;
        public UserMemberInfo member;
        public List<string> powers = new List<string>();
        public string inviteUrl;
        public List<TCustomizeProduct> customStones = new List<TCustomizeProduct>();

        public void SetSession(LoginResponse.LoginData data)
        {
            ClearSession();
            token = data.token;
            info = data;
            PlayerPrefs.SetString(TokenKey, token);
            PlayerPrefs.Save();
        }

        public void ClearSession()
        {
            token = null;
            isGuest = false;
            info = null;
            member = null;
            inviteUrl = null;
            powers.Clear();
            StoneModel.Instance.Collected.Clear();
            EnterpriseModel.Instance.Unlocked.Clear();
            lantalix.strange.scene3d.PaveModel.Instance.paveCollects.Clear();
            customStones.Clear();
            PlayerPrefs.DeleteKey(TokenKey);
            PlayerPrefs.Save();
        }
    }
}
