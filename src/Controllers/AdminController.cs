/*
 * Serves the admin pages. Each data action passes its work to the IAdmin given to the constructor,
 * then either renders the returned model or redirects to AdminMenu. Sign-in posts to verify, which
 * on success stores the admin's name in Session["Admin"]. CheckAdminName returns JSON true or
 * false for whether a name already exists in Admins.
 */
using Girls_Hub.Models;
using System.Linq;
using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    [AdminAuthorize]
    public class AdminController : Controller
    {
        /// <summary>
        /// Set once by the constructor and shared by every action below; all reads and writes of
        /// admin records go through it.
        /// </summary>
        IAdmin admin;
        public AdminController(IAdmin a)
        {
            admin = a;
        }
        public ActionResult Admin()
        {
            return View();
        }
        public ActionResult AdminMenu()
        {
            return View();
        }
        [AllowAnonymous]
        public ActionResult Login()
        {
            return View();
        }
        [AllowAnonymous]
        public ActionResult LoginAdmin()
        {
            return View();
        }


        [HttpPost]
        public ViewResult AddAdmin(Admin a)
        {
            admin.save(a);
            return View("~/Views/Admin/AdminMenu.cshtml");

        }

        public ActionResult GetAdmin()
        {
            return View(admin.get());
        }


        public ActionResult DeleteAdmin()
        {
            return View(admin.removeAdmin());
        }
        public ActionResult Delete(int id)
        {
            admin.remove(id);
            return RedirectToAction("AdminMenu");
        }

        public ActionResult UpdateAdmin()
        {
            return View(admin.editAdmin());
        }

        public ActionResult UpdateAdminMenu(int id)
        {
            return View(admin.editAdminMenu(id));
        }

        public ActionResult UpdateAdminConfirm(Admin a)
        {
            admin.editAdminConfirm(a);
            return RedirectToAction("AdminMenu");
        }


        [HttpPost]
        [AllowAnonymous]
        public ActionResult verify(Admin a)
        {
            // This stays false when model validation fails, so an invalid post returns to
            // LoginAdmin without ever calling admin.verify.
            bool flag = false;
            if (ModelState.IsValid)
            {
                flag = admin.verify(a);
            }
            if (flag == true)
            {
                Session["Admin"] = a.Name;
                return RedirectToAction("Admin");
            }
            else
            {
                return RedirectToAction("LoginAdmin");
            }
        }


        public JsonResult CheckAdminName()
        {
            var myEntities = new Database1Entities7();
            var userName = Request["n"];
            bool taken = myEntities.Admins.Any(x => x.Name == userName);
            myEntities.Dispose();
            // A request with no n value always reports the name as free, whatever the query
            // returned.
            if (userName == null)
            {
                taken = false;
            }
            return Json(taken, JsonRequestBehavior.AllowGet);
        }
    }
}
