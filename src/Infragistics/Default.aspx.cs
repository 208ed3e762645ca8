/*
 * Builds a drop-down whose item template holds a data grid of sample rows, with row selection
 * handled by client script named here. Page_Load sets the width, template and client handler on
 * every request, but adds the "Products" item only on the first. The template fills a three-column
 * table with two fixed rows plus 100 generated ones and binds the grid to it. Server events copy
 * the drop-down's current value into the button text when the value changes, and into a static
 * field on each timer tick.
 */
using System;
using System.Data;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.GridControls;

namespace Infragistics4
{
    public partial class _Default : System.Web.UI.Page
    {
        /// <summary>
        /// Static, so one value is shared by every request and user of the application, not kept
        /// per page or session.
        /// </summary>
        static string tickValue = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            WebDropDown1.CurrentValue = WebDropDown1.CurrentValue;

            WebDropDown1.DropDownContainerWidth = 500;
            if (!IsPostBack)
            {
                Infragistics.Web.UI.ListControls.DropDownItem di1 = new Infragistics.Web.UI.ListControls.DropDownItem();
                di1.Text = "Products";
                WebDropDown1.Items.Add(di1);
            }
            // Set outside the IsPostBack check, so postbacks also get the grid template.
            WebDropDown1.ItemTemplate = new multiColumnTemplate();
            WebDropDown1.ClientEvents.ValueChanging = "WebDropDown1_ValueChanging";
        }
        class multiColumnTemplate : System.Web.UI.ITemplate
        {
            public void InstantiateIn(System.Web.UI.Control container)
            {
                Infragistics.Web.UI.GridControls.WebDataGrid templateGrid = new Infragistics.Web.UI.GridControls.WebDataGrid();
                templateGrid.ID = "templateGrid";

                DataTable dt = new DataTable("Table");
                DataSet ds = new DataSet();
                dt.Columns.AddRange(new DataColumn[3] { new DataColumn("Name", typeof(string)), 
                                                        new DataColumn("Surname", typeof(string)),
                                                        new DataColumn("Address", typeof(string))});
                ds.Tables.Add(dt);
                ds.Tables[0].Rows.Add("Red", "Green", "Blue");
                ds.Tables[0].Rows.Add("XXX", "YYY", "ZZZ");
                for (int i = 0; i < 100; i++)
                {
                    ds.Tables[0].Rows.Add(i.ToString() + "A", i.ToString() + "B", i.ToString() + "C");
                }
                templateGrid.DataSource = ds;
                templateGrid.Width = 470;
                // The grid is 34 pixels tall per row with a 500-pixel floor. The 102 rows here
                // give 3468, and the floor applies only below 15 rows.
                templateGrid.Height = ds.Tables[0].Rows.Count * 34;
                if (ds.Tables[0].Rows.Count * 34 < 500) templateGrid.Height = 500;
                templateGrid.DataBind();

                templateGrid.Behaviors.CreateBehavior<Infragistics.Web.UI.GridControls.Selection>();
                templateGrid.Behaviors.Selection.CellClickAction = CellClickAction.Row;
                templateGrid.Behaviors.Selection.RowSelectType = SelectType.Single;
                templateGrid.Behaviors.Selection.SelectionClientEvents.RowSelectionChanged = "WebDataGrid1_RowSelectionChanged";
                templateGrid.ScrollLeft = 0;
                templateGrid.ScrollTop = 0;
                container.Controls.Add(templateGrid);
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
        }

        protected void Timer1_Tick(object sender, EventArgs e)
        {
            tickValue = WebDropDown1.CurrentValue;
        }

        protected void WebDropDown1_ValueChanged(object sender, Infragistics.Web.UI.ListControls.DropDownValueChangedEventArgs e)
        {
            Button1.Text = WebDropDown1.CurrentValue;
        }
    }
}
