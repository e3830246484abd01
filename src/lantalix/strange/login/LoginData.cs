/*
 * Holds the request and response shapes of the login and account services as plain public fields.
 * Commands send the request classes, as VerifyCodeCmd sends VerifyCodeRequestData. The response
 * classes extend ResponseBase, and most of them add nothing to it. LoginResponse.LoginData extends
 * UserInfo with the token, so UserModel.SetSession can keep that same object as the user's info.
 */
using System.Collections.Generic;
using com.fenmelix.network;

namespace lantalix.strange.login
{
    public class VerifyCodeRequestData
    {
        public string mobile;
        // What the code is for: login, register, password.
        public string type;
    }

    /// <summary>
    /// Adds no fields, so a caller gets only what ResponseBase carries, such as IsSuccess.
    /// </summary>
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
    /// What the server says of the user.
    /// </summary>
    public class UserInfo
    {
        public string id;
        public string mobile;
        public string nickname;
        public string head;
        public string company;
        public bool hasPassword;
        // The collected scene ids.
        public List<string> sceneCollects;
    }

    public class UserMemberInfo
    {
        public int level;
        public string expire;
    }

    /// <summary>
    /// A session: the token and the user it belongs to.
    /// </summary>
    public class LoginResponse : ResponseBase
    {
        public LoginData data;

        public class LoginData : UserInfo
        {
            public string token;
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

    /// <summary>
    /// Changes the password with a mobile and code instead of the old password.
    /// </summary>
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
