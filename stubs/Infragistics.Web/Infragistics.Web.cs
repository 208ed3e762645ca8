// Stand-in for Infragistics' ASP.NET controls, which are commercial and which no registry serves:
// only the members that Default.aspx.cs and its designer use, rendered as plain HTML.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI
{
    /// <summary>
    /// Imitates the controls with plain WebForms parts: the dropdown keeps its items and current
    /// value in view state, takes the posted input as its new value, raises ValueChanged when that
    /// differs, and renders the input above its items; the grid, with row click selection set,
    /// gives each row an onclick calling the named client function, then renders as a plain
    /// GridView.
    /// </summary>
    public class WebScriptManager : ScriptManager { }
}

namespace Infragistics.Web.UI.ListControls
{
    [Serializable]
    public class DropDownItem { public string Text { get; set; } }

    public class DropDownValueChangedEventArgs : EventArgs { }

    public class DropDownClientEvents { public string ValueChanging { get; set; } }

    public class WebDropDown : Control, IPostBackDataHandler
    {
        public List<DropDownItem> Items
        {
            get { return (List<DropDownItem>)(ViewState["Items"] ?? (ViewState["Items"] = new List<DropDownItem>())); }
        }
        public readonly DropDownClientEvents ClientEvents = new DropDownClientEvents();
        public int DropDownContainerWidth { get; set; }
        public ITemplate ItemTemplate { get; set; }
        public event EventHandler<DropDownValueChangedEventArgs> ValueChanged;

        public string CurrentValue
        {
            get { return (string)ViewState["CurrentValue"] ?? ""; }
            set { ViewState["CurrentValue"] = value; }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string value = postCollection[postDataKey];
            bool changed = value != CurrentValue;
            CurrentValue = value;
            return changed;
        }

        public void RaisePostDataChangedEvent()
        {
            ValueChanged?.Invoke(this, new DropDownValueChangedEventArgs());
        }

        protected override void OnPreRender(EventArgs e)
        {
            foreach (DropDownItem item in Items)
            {
                Control container = new Control();
                if (ItemTemplate != null)
                    ItemTemplate.InstantiateIn(container);
                else
                    container.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(item.Text)));
                Controls.Add(container);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<input id=\"{0}\" name=\"{1}\" value=\"{2}\" onbeforeinput=\"return {3}(this, event)\" /><div style=\"width:{4}px\">",
                ClientID, UniqueID, HttpUtility.HtmlAttributeEncode(CurrentValue), ClientEvents.ValueChanging, DropDownContainerWidth);
            RenderChildren(writer);
            writer.Write("</div>");
        }
    }
}

namespace Infragistics.Web.UI.GridControls
{
    public enum CellClickAction { NotSet, Row }

    public enum SelectType { Single }

    public class SelectionClientEvents { public string RowSelectionChanged { get; set; } }

    public class Selection
    {
        public readonly SelectionClientEvents SelectionClientEvents = new SelectionClientEvents();
        public CellClickAction CellClickAction { get; set; }
        public SelectType RowSelectType { get; set; }
    }

    public class Behaviors
    {
        public Selection Selection { get; private set; }

        public T CreateBehavior<T>() where T : Selection, new()
        {
            return (T)(Selection = new T());
        }
    }

    public class WebDataGrid : GridView
    {
        public readonly Behaviors Behaviors = new Behaviors();
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            Selection selection = Behaviors.Selection;
            if (selection != null && selection.CellClickAction == CellClickAction.Row)
                foreach (GridViewRow row in Rows)
                    row.Attributes["onclick"] = selection.SelectionClientEvents.RowSelectionChanged + "(this)";
            base.Render(writer);
        }
    }
}
