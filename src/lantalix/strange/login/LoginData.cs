using com.fenmelix.network;

namespace lantalix.strange.login
{
    public class VerifyCodeRequestData
    {
        public string mobile;
        // What the code is for: login, register, password.
        public string type;
    }

    public class VerifyCodeResponse : ResponseBase
    {
    }

    public class SmsLoginRequestData
    {
        public string mobile;
        public string code;
    }

    public class PasswordLoginRequestData
    {
        public string mobile;
        public string password;
    }

    public class SetPasswordRequestData
    {
        public string password;
    }

    /// <summary>
    /// A session: the token and the user it belongs to.
    /// </summary>
    public class LoginResponse : ResponseBase
    {
        public LoginData data;

        public class LoginData
        {
            public string token;
            public string id;
            public string mobile;
            public string nickname;
            public bool hasPassword;
        }
    }

    public class ActiveUserRequestData
    {
        public string mobile;
    }

    public class ChangePasswordRequestData
    {
        public string oldPassword;
        public string newPassword;
    }

    public class ChangePasswordResponse : ResponseBase
    {
    }

    public class ChangePasswordRequestData2
    {
        public string mobile;
        public string code;
        public string newPassword;
    }

    public class ChangePasswordResponse2 : ResponseBase
    {
    }

    public class PowerCheckRequestData
    {
        public string power;
    }

    public class PowerCheckResponse : ResponseBase
    {
    }
}
