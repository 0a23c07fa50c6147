namespace SFRadGridTest
{
    public partial class TestPage1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::Telerik.WebControls.RadGrid RadGrid1;

        protected global::Telerik.WebControls.RadGrid RadGrid2;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::MicroFour.StrataFrame.UI.Web.WebBusinessBindingSource WebBusinessBindingSource1;
    }
}
