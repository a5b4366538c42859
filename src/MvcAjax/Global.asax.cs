/*
 * Registers the URL routes once, at application start, so MVC controllers handle requests. Routes
 * are tried in the order they were added. The UpdateCities pattern and the literal Default.aspx
 * entry must therefore come before the generic {controller}/{action}/{id} pattern. Otherwise a URL
 * such as Home/UpdateCities/US would match the generic route, bind US to id rather than code, and
 * leave the action's code parameter null.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;

namespace MvcAjax
{
    public class GlobalApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.Add(new Route
                       ("Home/UpdateCities/{code}",
                        new RouteValueDictionary(new { controller = "Home", action = "UpdateCities" }),
                        new MvcRouteHandler()));
            
            routes.Add(new Route
                ("Default.aspx",
                 new MvcRouteHandler())
            {
                Defaults = new RouteValueDictionary(new { controller = "Home", action = "Index", id = "" })
            });

            routes.Add(new Route
                ("{controller}/{action}/{id}",
                 new MvcRouteHandler())
            {
                Defaults = new RouteValueDictionary(new { action = "Index", id = "" })
            });
        }
        
        protected void Application_Start(object sender, EventArgs e)
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
