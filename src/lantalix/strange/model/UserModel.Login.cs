/*
 * Holds the login state of the partial UserModel. SetSession first clears any earlier session,
 * then keeps the token and user info and saves the token. ClearSession wipes the user's data from
 * this model and the others and deletes the stored token.
 */
using System.Collections.Generic;
using lantalix.strange.login;
using lantalix.strange.scene3d;
using UnityEngine;

namespace lantalix.strange.model
{
    /// <summary>
    /// What login fills; the token is kept in PlayerPrefs for auto login. A session ends with the
    /// user's data in every model.
    /// </summary>
    public partial class UserModel
    {
        public const string TokenKey = "token";

        public UserInfo info;
        public UserMemberInfo member;
        public List<string> powers = new List<string>();
        public string inviteUrl;

        public void SetSession(LoginResponse.LoginData data)
        {
            ClearSession();
            token = data.token;
            // LoginData derives from UserInfo, so the same object serves as info, token field
            // included.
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
            // Cleared in place, not replaced, so any code holding this list also sees it empty.
            powers.Clear();
            StoneModel.Instance.Collected.Clear();
            EnterpriseModel.Instance.Unlocked.Clear();
            PaveModel pave = PaveModel.Instance;
            pave.paveCollects.Clear();
            pave.waveCollects.Clear();
            pave.cases.Clear();
            SceneModel.Instance.collected.Clear();
            SceneModel.Instance.recent.Clear();
            SceneModel.Instance.saved.Clear();
            MineModel.Reset();
            // ArticleModel.Reset drops the instance, so the next access starts from an empty
            // article list.
            ArticleModel.Reset();
            CustomModel.Reset();
            // PlayerPrefs.Save writes the deletion to disk at once rather than at quit, so a crash
            // cannot bring the token back.
            PlayerPrefs.DeleteKey(TokenKey);
            PlayerPrefs.Save();
        }
    }
}
