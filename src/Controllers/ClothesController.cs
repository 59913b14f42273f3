/*
 * Renders the clothes listing page and six item pages. Each item action puts the app-relative URL
 * of its own image, C1.png to C6.png in the clothes folder, into ViewBag.Picture for its view.
 */
using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    public class ClothesController : Controller
    {
        public ActionResult Clothes()
        {
            return View();
        }

        //-----------------Page Items----------------------
        public ActionResult C1()
        {
            // Url.Content resolves the leading ~ against the application root, so the link still
            // works when the site runs under a virtual directory.
            ViewBag.Picture = Url.Content("~\\clothes\\C1.png");
            return View();
        }
        public ActionResult C2()
        {
            ViewBag.Picture = Url.Content("~\\clothes\\C2.png");
            return View();
        }
        public ActionResult C3()
        {
            ViewBag.Picture = Url.Content("~\\clothes\\C3.png");
            return View();
        }
        public ActionResult C4()
        {
            ViewBag.Picture = Url.Content("~\\clothes\\C4.png");
            return View();
        }
        public ActionResult C5()
        {
            ViewBag.Picture = Url.Content("~\\clothes\\C5.png");
            return View();
        }

        public ActionResult C6()
        {
            ViewBag.Picture = Url.Content("~\\clothes\\C6.png");
            return View();
        }

    }




}
