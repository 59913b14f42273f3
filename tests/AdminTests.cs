/*
 * Tests the admin controller against a fresh SQLite database, with a fake HTTP context supplying
 * request values and session. Each test starts from one admin, ann with password pw, then drives
 * the add, login, edit, delete and name-check actions and reads back the view models.
 */
using Girls_Hub.Controllers;
using Girls_Hub.Models;
using Moq;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Xunit;

namespace Girls_Hub.Tests
{
    public static class Fake
    {
        //Gives the controller a request whose form or query holds key=value
        public static Mock<HttpContextBase> Request(Controller controller, string key, string value)
        {
            // DefaultValue.Mock makes every unset member, such as Session, return its own mock, so
            // a test can fetch that mock and verify writes to it.
            var context = new Mock<HttpContextBase> { DefaultValue = DefaultValue.Mock };
            context.Setup(c => c.Request[key]).Returns(value);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            return context;
        }
    }

    public class AdminTests
    {
        /// <summary>
        /// The controller is built on a real repository, so the tests hit the database that
        /// Database.Fresh sets up.
        /// </summary>
        private readonly AdminController controller = new AdminController(new AdminRepository());

        public AdminTests()
        {
            // Fresh runs before the seed admin is added, so every test sees exactly one admin at
            // the start.
            Database.Fresh();
            controller.AddAdmin(new Admin { Name = "ann", Password = "pw" });
        }

        [Fact]
        public void AddThenList()
        {
            var result = controller.AddAdmin(new Admin { Name = "bob", Password = "pw2" });
            Assert.Equal("~/Views/Admin/AdminMenu.cshtml", result.ViewName);
            var admins = (List<Admin>)((ViewResult)controller.GetAdmin()).Model;
            Assert.Equal(new[] { "ann", "bob" }, admins.Select(a => a.Name));
            // The stored password must differ from the one typed, so it is kept in a transformed
            // form.
            Assert.NotEqual("pw2", admins[1].Password);
        }

        [Fact]
        public void VerifyRedirectsByPasswordAndLogsInOnlyTheRightOne()
        {
            // Installs a mocked context and takes its auto-created session mock so that writes to
            // Session can be checked.
            var session = Mock.Get(Fake.Request(controller, "n", null).Object.Session);
            var wrong = (RedirectToRouteResult)controller.verify(new Admin { Name = "ann", Password = "bad" });
            // A wrong password must not touch the session; both attempts redirect, to LoginAdmin
            // and to Admin respectively.
            session.VerifySet(s => s["Admin"] = It.IsAny<object>(), Times.Never());
            var right = (RedirectToRouteResult)controller.verify(new Admin { Name = "ann", Password = "pw" });
            session.VerifySet(s => s["Admin"] = "ann");
            Assert.Equal("Admin", right.RouteValues["action"]);
            Assert.Equal("LoginAdmin", wrong.RouteValues["action"]);
        }

        [Fact]
        public void EditThenDelete()
        {
            // UpdateAdmin lists the admins; with only ann present, Single yields her id.
            var id = ((List<Admin>)((ViewResult)controller.UpdateAdmin()).Model).Single().Id;
            controller.UpdateAdminConfirm(new Admin { Id = id, Name = "anne", Password = "new" });
            var admin = (Admin)((ViewResult)controller.UpdateAdminMenu(id)).Model;
            Assert.Equal("anne", admin.Name);
            Assert.True(new AdminRepository().verify(new Admin { Name = "anne", Password = "new" }));

            var result = (RedirectToRouteResult)controller.Delete(id);
            Assert.Equal("AdminMenu", result.RouteValues["action"]);
            Assert.Empty((List<Admin>)((ViewResult)controller.DeleteAdmin()).Model);
        }

        [Theory]
        [InlineData("ann", true)]
        [InlineData("zoe", false)]
        public void CheckAdminNameTellsTakenNames(string name, bool taken)
        {
            Fake.Request(controller, "n", name);
            Assert.Equal(taken, ((JsonResult)controller.CheckAdminName()).Data);
        }
    }
}
