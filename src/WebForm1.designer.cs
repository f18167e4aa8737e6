namespace WebApplication1 
{ 
    public partial class WebForm1 
    { 
        protected global::System.Web.UI.HtmlControls.HtmlForm form1; 
        protected global::System.Web.UI.ScriptManager ScriptManager1; 
        protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid1; 
        protected global::System.Web.UI.WebControls.Button Button1; 
        protected global::System.Web.UI.WebControls.Button Button2; 
    } 
} 
