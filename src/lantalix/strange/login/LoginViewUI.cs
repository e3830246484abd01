using com.fenmelix.UI;

namespace lantalix.strange.login
{
    /// <summary>
    /// The login screen, opened when there is no session to go on with.
    /// </summary>
    public class LoginViewUI : BaseUI
    {
        public LoginViewUI() : base(UIType.LoginView, UIPriority.Eleven)
        {
        }
    }
}
