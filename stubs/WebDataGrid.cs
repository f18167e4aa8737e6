// Stand-in for the third-party grid control WebDataGrid, which no registry serves. GridView does the
// real work: it binds DataSource on DataBind(), makes a column for each property and keeps its rows
// in view state across postbacks.
namespace Infragistics.Web.UI.GridControls
{
    public class WebDataGrid : System.Web.UI.WebControls.GridView
    {
    }
}
