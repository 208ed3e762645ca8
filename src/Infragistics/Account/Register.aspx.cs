/*
 * Lets a new user register, then signs them in with a session-only forms cookie and redirects them
 * to the ReturnUrl they arrived with. When that URL is not a local path, the redirect falls back
 * to the site root.
 */
using System;
using System.Web;
using System.Web.Security;

namespace Infragistics4.Account
{
    public partial class Register : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = Request.QueryString["ReturnUrl"];
            if (IsLocalUrl(returnUrl))
            {
                RegisterUser.ContinueDestinationPageUrl = returnUrl;
            }
        }

        private static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return false;
            }
            foreach (char c in url)
            {
                if (Char.IsControl(c))
                {
                    return false;
                }
            }
            string path = url.StartsWith("~", StringComparison.Ordinal) ? url.Substring(1) : url;
            if (path.Length == 0 || path[0] != '/')
            {
                return false;
            }
            return path.Length == 1 || (path[1] != '/' && path[1] != '\\');
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            // Page_Load copies ReturnUrl only when it is local, so this property may still hold
            // some other value; it is checked again before the redirect.
            if (!IsLocalUrl(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }
    }
}
