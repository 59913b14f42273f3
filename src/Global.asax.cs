/*
 * At site start, wires up the dependency resolver and routes, then makes sure the App_Data folder
 * and the SQLite database, with its tables and seed rows, exist.
 */
using Girls_Hub.Models;
using System.IO;
using System.Web.Mvc;
using System.Web.Routing;

namespace Girls_Hub
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            UnityConfig.RegisterComponents();
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            Directory.CreateDirectory(Server.MapPath("~/App_Data"));
            using (var entity = new Database1Entities7())
            {
                entity.Database.EnsureCreated();
            }
        }
    }
}
