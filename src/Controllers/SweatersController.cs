/*
 * Renders the sweaters listing page and six item pages, S1 to S6. Each action returns its default
 * view with no model or ViewBag data.
 */
using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    public class SweatersController : Controller
    {
        public ActionResult Sweaters()
        {
            return View();
        }

        //-----------------Page Items----------------------
        public ActionResult S1()
        {

            return View();
        }

        public ActionResult S2()
        {

            return View();
        }
        public ActionResult S3()
        {

            return View();
        }
        public ActionResult S4()
        {

            return View();
        }
        public ActionResult S5()
        {

            return View();
        }

        public ActionResult S6()
        {

            return View();
        }
    }
}
