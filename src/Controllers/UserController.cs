using Girls_Hub.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

namespace Girls_Hub.Controllers
{
    public class UserController : Controller
    {
        private IUser user;

        /// <summary>
        /// The repository is passed in from outside, so this controller never creates its own
        /// IUser.
        /// </summary>
        public UserController(IUser u)
        {
            user = u;
        }

        //Directs the user to- User Profile page
        public ActionResult User()
        {
            return View();
        }

        //Checks whether the given username is already taken
        public JsonResult CheckUserName()
        {
            var entities = new Database1Entities7();
            var userName = Request["n"];
            // A missing "n" query value gives null here, and lines below then report the name as
            // not taken.
            bool taken = entities.Users.Any(x => x.name == userName);
            entities.Dispose();
            if (userName == null)
            {
                taken = false;
            }

            // AllowGet lets the check answer a GET request; without it MVC refuses to return JSON
            // for GET.
            return Json(taken, JsonRequestBehavior.AllowGet);
        }

        //Adds the new user to the list of Users
        [HttpPost]
        public ActionResult addUser(User u)
        {
            if (ModelState.IsValid)
            {
                user.save(u);
            }
            // Both valid and invalid input end on the Register view. Only valid input is saved.
            return View("~/Views/Account/Register.cshtml");
        }

        //Get the list of User from the database
        public ActionResult GetUser()
        {

            return View(user.get());
        }
    }
}
