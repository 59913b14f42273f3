using Girls_Hub.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Girls_Hub.Controllers
{
    //Lets in the admin whom verify logged in, or anyone while there is no admin yet, so that the first one can be added
    public class AdminAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            return httpContext.Session["Admin"] != null || !new AdminRepository().get().Any();
        }

        //Sends everyone else to the login form
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            filterContext.Result = new RedirectResult("~/Admin/Login");
        }
    }
}
