/*
 * Serves the site's general pages and a price search. search hands its PriceRange argument to its
 * view through ViewBag.Range. searchProduct returns its name argument unchanged as JSON that GET
 * requests may read.
 */
using Girls_Hub.Models;

using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult About()
        {

            return View();
        }

        public ActionResult Contact()
        {
            return View();
        }

        public ActionResult ViewPage1()
        {
            return View();
        }

        public ActionResult search(int PriceRange)
        {
            ViewBag.Range = PriceRange;
            return View();
        }
        public JsonResult searchProduct(string name)
        {
            return Json(name, JsonRequestBehavior.AllowGet);
        }
    }
}
