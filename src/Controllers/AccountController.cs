using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    public class AccountController : Controller
    {
        //Shows the form that posts to /User/addUser
        public ActionResult Register()
        {
            return View();
        }
    }
}
