/*
 * Fills a page's grid on demand. The first load binds an empty list, one button binds six fixed
 * Data rows, and the other binds null. Each handler sets the grid's DataSource and then calls
 * DataBind, so the grid shows whatever was bound last.
 */
using System; 
using System.Collections.Generic; 
using System.Web; 
using System.Web.UI; 
using System.Web.UI.WebControls; 
namespace WebApplication1 
{ 
    /// <summary>
    /// Holds five string values; each instance becomes one row in the grid.
    /// </summary>
    public class Data
    {
        private string code;
        private string fix;
        private string relative;
        private string description;
        private string status;

        public string Code { get => code; set => code = value; }
        public string Fix { get => fix; set => fix = value; }
        public string Relative { get => relative; set => relative = value; }
        public string Description { get => description; set => description = value; }
        public string Status { get => status; set => status = value; }   
    }
    public partial class WebForm1 : System.Web.UI.Page
    { 
        protected void Page_Load(object sender, EventArgs e) 
        { 
            // Runs only on the first request, so the grid renders with no rows. Postbacks from the
            // buttons skip this step.
            if(!IsPostBack)
            {
                WebDataGrid1.DataSource = new List<string>();
                WebDataGrid1.DataBind(); 
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Six hard-coded rows with Code "1" to "6". Status is "Delivery" for four rows, and
            // "retain" and "error" for the other two.
            List<Data> data = new List<Data>()
            {
                new Data { Code = "1", Fix = "ok", Relative = "value", Description = "text" , Status = "Delivery" },
                new Data { Code = "2", Fix = "error", Relative = "value", Description = "text" , Status = "retain" },
                new Data { Code = "3", Fix = "warning", Relative = "value", Description = "text" , Status = "Delivery" },
                new Data { Code = "4", Fix = "test", Relative = "value", Description = "text" , Status = "Delivery" },
                new Data { Code = "5", Fix = "no", Relative = "value", Description = "text" , Status = "error" },
                new Data { Code = "6", Fix = "testing", Relative = "value", Description = "text" , Status = "Delivery" }
            };

            WebDataGrid1.DataSource = data;
            WebDataGrid1.DataBind();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Binds with no source, which is how this page empties the grid.
            WebDataGrid1.DataSource = null;
            WebDataGrid1.DataBind();
        }
    } 
} 
