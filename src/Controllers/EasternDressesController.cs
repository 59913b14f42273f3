/*
 * Renders the eastern dresses listing page and six item pages, D1 to D6. Each action returns its
 * default view with no model or ViewBag data.
 */
using System.Web.Mvc;
using System.Web;


namespace Girls_Hub.Controllers
{
    public class EasternDressesController : Controller
    {
        public ActionResult EasternDresses()
        {
            return View();
        }

        public ActionResult D1()
        {
            return View();
        }
        public ActionResult D2()
        {
            return View();
        }

        public ActionResult D3()
        {
            return View();
        }

        public ActionResult D4()
        {
            return View();
        }

        public ActionResult D5()
        {
            return View();
        }
        public ActionResult D6()
        {
            return View();
        }
    }

}
