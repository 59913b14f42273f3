/*
 * Tests user registration through a controller subclass that validates the posted user the way
 * model binding would, so the required-field messages appear in ModelState. Each test gets a fresh
 * database. The tests check saving and listing, that an empty name or password saves nothing, and
 * the taken-name check.
 */
using Girls_Hub.Controllers;
using Girls_Hub.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Xunit;

namespace Girls_Hub.Tests
{
    public class UserTests
    {
        //Runs MVC's own validation of the posted user before the action, as model binding does
        private class PostingUserController : UserController
        {
            public PostingUserController() : base(new UserRepository())
            {
                // TryValidateModel needs a ControllerContext; the CheckUserName tests later
                // replace this one with Fake's mocked context.
                ControllerContext = new ControllerContext();
            }

            public ViewResult Post(User u)
            {
                // Its result is ignored; errors land in ModelState, which addUser is expected to
                // consult before saving.
                TryValidateModel(u);
                return (ViewResult)addUser(u);
            }
        }

        private readonly PostingUserController controller = new PostingUserController();

        public UserTests()
        {
            Database.Fresh();
        }

        [Fact]
        public void ValidUserIsSavedAndListed()
        {
            var result = controller.Post(new User { name = "lina", Password = "pw" });
            Assert.Equal("~/Views/Account/Register.cshtml", result.ViewName);
            var users = (List<User>)((ViewResult)controller.GetUser()).Model;
            Assert.Equal("lina", users.Single().name);
        }

        [Theory]
        [InlineData("", "pw", "name", "Enter the Username...!!!")]
        [InlineData("lina", null, "Password", "Enter the Password...!!!")]
        public void EmptyFieldSavesNothingAndTellsTheRule(string name, string password, string field, string message)
        {
            controller.Post(new User { name = name, Password = password });
            // The theory checks both the field key and the exact message the model's validation
            // gives.
            Assert.Equal(message, controller.ModelState[field].Errors.Single().ErrorMessage);
            Assert.Empty(new UserRepository().get());
        }

        [Theory]
        [InlineData("lina", true)]
        [InlineData("maya", false)]
        public void CheckUserNameTellsTakenNames(string name, bool taken)
        {
            // Only lina is saved first, so only that name counts as taken.
            new UserRepository().save(new User { name = "lina", Password = "pw" });
            Fake.Request(controller, "n", name);
            Assert.Equal(taken, ((JsonResult)controller.CheckUserName()).Data);
        }
    }
}
