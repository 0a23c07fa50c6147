// Stand-in for the grid control RadGrid (Telerik.WebControls): Web Forms' GridView renders its data as
// an HTML table.
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
	public class RadGrid : GridView { }
}
