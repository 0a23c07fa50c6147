/*
 * Adds one SQL Server data source to StrataFrame's DataLayer when the web application starts,
 * which the business objects then use to load their data; application shutdown does no cleanup.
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
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {
            // Set the location of the connection 
            // string for StrataFrame's DataLayer.
            MicroFour.StrataFrame.Data.DataLayer.DataSources.Add(
                new MicroFour.StrataFrame.Data.SqlDataSourceItem("", "Data Source=localhost\\sqlexpress;Initial Catalog=StrataFrameSample;Integrated Security=True;Persist Security Info=False;Asynchronous Processing=True"));
        }

        /// <summary>
        /// Left empty, so nothing added at startup is removed when the application stops.
        /// </summary>
        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
