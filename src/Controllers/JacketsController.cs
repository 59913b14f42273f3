/*
 * Renders the jackets listing page and six item pages. Each item action sets ViewBag.Picture to
 * the app-relative URL of its own image, J1.png to J6.png in the jackets folder.
 */
using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    public class JacketsController : Controller
    {
        public ActionResult Jackets()
        {
            return View();
        }
        //-----------------Page Items----------------------
        public ActionResult J1()
        {
            // View() with no name picks the view matching the action, so J1 renders the J1 view
            // with the J1 image path.
            ViewBag.Picture = Url.Content("~\\jackets\\J1.png");
            return View();
        }

        public ActionResult J2()
        {
            ViewBag.Picture = Url.Content("~\\jackets\\J2.png");
            return View();
        }
        public ActionResult J3()
        {
            ViewBag.Picture = Url.Content("~\\jackets\\J3.png");
            return View();
        }
        public ActionResult J4()
        {
            ViewBag.Picture = Url.Content("~\\jackets\\J4.png");
            return View();
        }
        public ActionResult J5()
        {
            ViewBag.Picture = Url.Content("~\\jackets\\J5.png");
            return View();
        }

        public ActionResult J6()
        {
            ViewBag.Picture = Url.Content("~\\jackets\\J6.png");
            return View();
        }
    }

}
