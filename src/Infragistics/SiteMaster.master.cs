/*
 * Code-behind for the shared master page; its load handler is empty.
 */
using System;
using System.Web;
using System.Web.UI;

namespace Infragistics4
{
    public partial class SiteMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
