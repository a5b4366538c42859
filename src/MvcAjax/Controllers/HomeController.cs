using System;
using System.Web;
using System.Web.Mvc;

using Models;

namespace MvcAjax.Controllers
{
    public class HomeController : Controller
    {
        public void Index()
        {
            RenderView("Index", new StaticData());
        }

        public void About()
        {
            RenderView("About");
        }

        public void UpdateCities(string code)
        {
            Cities returnModel = new Cities(code);
            RenderView("SelectCity", returnModel);
        }
    }
}
