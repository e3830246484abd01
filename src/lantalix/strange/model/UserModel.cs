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
        /// Register: a logged-in user who is not a guest.
        /// </summary>
        public bool CheckPower(EPowerType type, ELoginMessage message)
        {
            bool ok = IsLogin && !isGuest;
            if (!ok && message == ELoginMessage.Normal)
            {
                UnityEngine.Debug.Log("power refused: " + type);
            }
            return ok;
        }

        public static void Reset()
        {
            _instance = null;
        }
    }
}
