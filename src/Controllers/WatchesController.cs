using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    /// <summary>
    /// Each W action puts one image path in ViewBag.Picture for its view to show.
    /// </summary>
    public class WatchesController : Controller
    {
        // GET: /Watches/
        public ActionResult Watches()
        {
            return View();
        }


        //Gets the Image of the Watch from the directory

        public ActionResult W1()
        {
            // Url.Content resolves "~" against the application root, so the path still works when
            // the site runs under a virtual directory.
            ViewBag.Picture = Url.Content(@"~\watches\W1.png");
            return View();
        }

        //Gets the Image of the Watch from the directory

        public ActionResult W2()
        {
            // Same pattern as W1, with the image file named after the action.
            ViewBag.Picture = Url.Content(@"~\watches\W2.png");
            return View();
        }

        //Gets the Image of the Watch from the directory

        public ActionResult W3()
        {
            ViewBag.Picture = Url.Content(@"~\watches\W3.png");
            return View();
        }

        //Gets the Image of the Watch from the directory

        public ActionResult W4()
        {
            ViewBag.Picture = Url.Content(@"~\watches\W4.png");
            return View();
        }

        //Gets the Image of the Watch from the directory

        public ActionResult W5()
        {
            ViewBag.Picture = Url.Content(@"~\watches\W5.png");
            return View();
        }

        //Gets the Image of the Watch from the directory

        public ActionResult W6()
        {
            ViewBag.Picture = Url.Content(@"~\watches\W6.png");
            return View();
        }
    }
}
