/*
 * Code-behind for the change-password page and its success page; both load handlers are empty, so
 * neither adds server-side logic.
 */
using System;
using System.Web.UI;

namespace Infragistics4.Account
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }

    public partial class ChangePasswordSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
