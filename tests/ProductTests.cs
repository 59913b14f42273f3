/*
 * Tests the product controller with a real repository on a fresh database and a mocked request
 * carrying the chosen category and an uploaded file. The category arrives as text such as
 * 4.Jackets. The tests check that its leading number becomes CategoryId, that the Select Category
 * placeholder blocks saving, that non-picture uploads are refused, and that edit and delete reach
 * the stored row.
 */
using Girls_Hub.Controllers;
using Girls_Hub.Models;
using Moq;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Xunit;

namespace Girls_Hub.Tests
{
    public class ProductTests
    {
        private readonly ProductRepository repository = new ProductRepository();
        private readonly ProductController controller;

        public ProductTests()
        {
            Database.Fresh();
            controller = new ProductController(repository);
        }

        //Posts the form with Category 4.Jackets and one file of the given name
        private Mock<HttpPostedFileBase> PostFile(string name)
        {
            // The mocked context from Fake is extended here, so the Files and Server answers join
            // the Category value.
            var context = Fake.Request(controller, "Category", "4.Jackets");
            var file = new Mock<HttpPostedFileBase>();
            file.Setup(f => f.FileName).Returns(name);
            context.Setup(c => c.Request.Files.Count).Returns(1);
            context.Setup(c => c.Request.Files[0]).Returns(file.Object);
            // MapPath is pinned to the temp folder so that SaveAs can be checked against a known
            // path.
            context.Setup(c => c.Server.MapPath("~/Files/" + name)).Returns(Path.Combine(Path.GetTempPath(), name));
            return file;
        }

        [Fact]
        public void AddSavesUnderChosenCategoryAndSavesFileThenLists()
        {
            var file = PostFile("pic.jpg");
            var path = Path.Combine(Path.GetTempPath(), "pic.jpg");

            var result = controller.add(new Product { Title = "Denim", Cost = 40 });

            Assert.Equal("~/Views/Product/Product.cshtml", result.ViewName);
            file.Verify(f => f.SaveAs(path));
            // GetProduct needs a Url helper; this mock's Content returns its argument unchanged,
            // so the listed picture paths can be compared as plain text.
            var url = new Mock<UrlHelper>();
            url.Setup(u => u.Content(It.IsAny<string>())).Returns<string>(p => p);
            controller.Url = url.Object;
            var list = (ViewResult)controller.GetProduct();
            var product = ((List<Product>)list.Model).Single();
            Assert.Equal(new object[] { "Denim", 4 }, new object[] { product.Title, product.CategoryId });
            // Pictures is expected to name files by index with backslashes, entry 3 being
            // ~\Files\3.jpg.
            Assert.Equal("~\\Files\\3.jpg", ((List<string>)list.ViewBag.Pictures)[3]);
        }

        [Fact]
        public void AddRefusesAFileThatIsNoPicture()
        {
            var file = PostFile("page.aspx");
            Assert.Equal("~/Views/Product/Alert.cshtml", controller.add(new Product { Title = "Denim" }).ViewName);
            // A refused file must never be saved, and no product row may appear.
            file.Verify(f => f.SaveAs(It.IsAny<string>()), Times.Never());
            Assert.Empty(repository.get());
        }

        [Fact]
        public void AddWithoutCategoryRendersAlertAndSavesNothing()
        {
            Fake.Request(controller, "Category", "Select Category");
            var result = controller.add(new Product { Title = "Denim" });
            Assert.Equal("~/Views/Product/Alert.cshtml", result.ViewName);
            Assert.Empty(repository.get());
        }

        [Fact]
        public void EditTakesChosenCategoryOnly()
        {
            repository.save(new Product { Title = "Coat", CategoryId = 2, Cost = 90 });
            var id = repository.editProduct().Single().Id;
            Fake.Request(controller, "Category", "Select Category");
            // With no category chosen, the update must leave the stored product untouched.
            controller.UpdateProductConfirm(new Product { Id = id, Title = "Lost" });
            Assert.Equal("Coat", repository.editProductMenu(id).Title);

            Fake.Request(controller, "Category", "3.EasternDresses");
            // A chosen category lets the update through: title, category 3 and cost all change,
            // and the action redirects to Product.
            var result = (RedirectToRouteResult)controller.UpdateProductConfirm(new Product { Id = id, Title = "Dress", Cost = 70 });
            Assert.Equal("Product", result.RouteValues["action"]);
            var product = (Product)((ViewResult)controller.UpdateProductMenu(id)).Model;
            Assert.Equal(new object[] { "Dress", 3, 70 }, new object[] { product.Title, product.CategoryId, product.Cost });
        }

        [Fact]
        public void DeleteRemovesTheProduct()
        {
            repository.save(new Product { Title = "Watch", CategoryId = 6 });
            var id = ((List<Product>)((ViewResult)controller.DeleteProduct()).Model).Single().Id;
            controller.Delete(id);
            // removeProduct lists what remains, which is expected to be empty.
            Assert.Empty(repository.removeProduct());
        }
    }
}
