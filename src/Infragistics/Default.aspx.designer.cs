namespace Infragistics4
{
    public partial class _Default
    {
        protected global::Infragistics.Web.UI.WebScriptManager WebScriptManager1;

        protected global::Infragistics.Web.UI.ListControls.WebDropDown WebDropDown1;

        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
