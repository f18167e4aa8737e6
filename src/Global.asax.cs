using System; 
using System.Web; 
namespace WebApplication1 
{ 
    /// <summary>
    /// Application and session handlers are all empty; errors and session events fall through to
    /// the platform's default handling.
    /// </summary>
    public class Global : System.Web.HttpApplication 
    { 
        void Application_Start(object sender, EventArgs e) 
        { 
            // Fires when the application is started 
        } 
        void Application_End(object sender, EventArgs e) 
        { 
            // Fires when the application is ended 
        } 
        void Application_Error(object sender, EventArgs e) 
        { 
            // Fires when an error occurs 
        } 
        void Session_Start(object sender, EventArgs e) 
        { 
            // Fires when the session is started 
        } 
        void Session_End(object sender, EventArgs e) 
        { 
            // Fires when the session ends 
        } 
    } 
} 
