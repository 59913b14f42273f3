/*
 * Renders the coats listing page and six item pages, Ct1 to Ct6. No action passes a model or
 * ViewBag data, so each view gets nothing from the controller.
 */
using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    public class CoatsController : Controller
    {
        public ActionResult Coats()
        {
            return View();
        }
        //-----------------Page Items----------------------
        public ActionResult Ct1()
        {

            return View();
        }

        public ActionResult Ct2()
        {
            return View();
        }
        public ActionResult Ct3()
        {
            return View();
        }
        public ActionResult Ct4()
        {
            return View();
        }
        public ActionResult Ct5()
        {
            return View();
        }

        public ActionResult Ct6()
        {
            return View();
        }
    }
}
