/*
 * Index renders the Index view with a StaticData country list; UpdateCities renders SelectCity
 * with the cities of the country whose code arrives from the route.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Models;

namespace MvcAjax.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View("Index", new StaticData());
        }

        public ActionResult About()
        {
            return View("About");
        }

        public ActionResult UpdateCities(string code)
        {
            return View("SelectCity", new Cities(code));
        }
    }
}
