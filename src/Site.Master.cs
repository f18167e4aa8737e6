/*
 * Master page code-behind whose load handler does nothing, leaving layout to the markup.
 */
using System; 
using System.Web; 
using System.Web.UI; 
using System.Web.UI.WebControls; 
namespace WebApplication1 
{ 
    public partial class SiteMaster : MasterPage 
    {   
        protected void Page_Load(object sender, EventArgs e) 
        { 
        } 
    } 
} 
