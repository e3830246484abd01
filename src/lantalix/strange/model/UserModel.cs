using com.fenmelix.UI;
using lantalix.strange.login;

namespace lantalix.strange.model
{
    /// <summary>
    /// The session of the user: token, guest flag and what the server says of the user.
    /// </summary>
    public partial class UserModel
    {
        private static UserModel _instance;

        public static UserModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UserModel();
                }
                return _instance;
            }
        }

        public string token;
        public bool isGuest;

        public bool IsLogin
        {
            get { return !string.IsNullOrEmpty(token); }
        }

        /// <summary>
        /// Register: a logged-in user who is not a guest; any other power: one the server granted.
        /// Normal tells a refused user: the login screen without a session, a message with one.
        /// </summary>
        public bool CheckPower(EPowerType type, ELoginMessage message)
        {
            bool user = IsLogin && !isGuest;
            bool ok = user && (type == EPowerType.Register || powers.Contains(type.ToString().ToLower()));
            if (!ok && message == ELoginMessage.Normal)
            {
                if (!user)
                {
                    ViewManager.Instance.Open(new LoginViewUI());
                }
                else
                {
                    TipsBox.CreateTip("暂无权限", 2);
                }
            }
            return ok;
        }

        public static void Reset()
        {
            _instance = null;
        }
    }
}
