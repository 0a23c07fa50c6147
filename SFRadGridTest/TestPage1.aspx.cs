/*
 * Binds product data to the page's grids only when the button is clicked, so the first page load
 * shows no data.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace SFRadGridTest
{
    public partial class TestPage1 : ApplicationBasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            Products.FillTop12();
            // Only RadGrid1 gets a data source here; RadGrid2 and GridView1 are rebound without
            // one being set in this code.
            RadGrid1.DataSource = Products.CurrentDataTable;
            RadGrid1.DataBind();
            RadGrid2.DataBind();
            GridView1.DataBind();
        }
    }
}
