/*
 * Handles product administration, with storage passed to the IProduct given to the constructor.
 * add and UpdateProductConfirm read the chosen category from the raw Category request field. Its
 * text must begin with a numeric id followed by a dot. add also writes each uploaded image into
 * the Files folder before saving the product.
 */
using Girls_Hub.Models;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;


namespace Girls_Hub.Controllers
{
    [AdminAuthorize]
    public class ProductController : Controller
    {
        IProduct prod;
        public ProductController(IProduct p)
        {
            prod = p;
        }

        public ActionResult Product()
        {
            return View();
        }

        [HttpPost]
        public ViewResult add(Product product)
        {
            string category = Request["Category"];

            // The placeholder option means no category was picked, so nothing is saved and the
            // Alert view is shown.
            if (category.Equals("Select Category"))
            {
                return View("~/Views/Product/Alert.cshtml");
            }
            for (int i = 0; i < Request.Files.Count; i++)
            {
                var file = Request.Files[i];
                // Only .jpg, .jpeg, .png and .gif pass. ToLower makes the check case-insensitive,
                // so "A.PNG" is accepted; any other extension ends the request at Alert.
                if (!new[] { ".jpg", ".jpeg", ".png", ".gif" }.Contains(Path.GetExtension(file.FileName).ToLower()))
                {
                    return View("~/Views/Product/Alert.cshtml");
                }
                // Path.GetFileName drops any directory part sent with the upload and keeps only
                // the file name.
                file.SaveAs(Server.MapPath("~/Files/" + Path.GetFileName(file.FileName)));
            }
            // For example, a Category value of "3.Dresses" splits on the dot into "3" and gives
            // CategoryId 3.
            product.CategoryId = int.Parse(category.Split('.')[0]);
            prod.save(product);

            return View("~/Views/Product/Product.cshtml");
        }

        public ActionResult Alert()
        {
            return View();
        }

        public ActionResult GetProduct()
        {
            List<string> list = new List<string>();

            // Builds exactly four URLs, ~/Files/0.jpg to ~/Files/3.jpg, whatever products prod.get
            // returns.
            for (int i = 0; i < 4; i++)
            {
                list.Add(Url.Content("~\\Files\\" + i + ".jpg"));
            }
            ViewBag.Pictures = list;

            return View(prod.get());
        }

        public ActionResult DeleteProduct()
        {
            return View(prod.removeProduct());
        }

        public ActionResult Delete(int id)
        {
            prod.remove(id);
            return RedirectToAction("Product");
        }

        public ActionResult UpdateProduct()
        {
            return View(prod.editProduct());
        }

        public ActionResult UpdateProductMenu(int id)
        {
            return View(prod.editProductMenu(id));
        }

        public ActionResult UpdateProductConfirm(Product product)
        {
            string category = Request["Category"];
            // With the placeholder selected the edit is skipped silently and the action still
            // redirects to Product.
            if (!category.Equals("Select Category"))
            {
                product.CategoryId = int.Parse(category.Split('.')[0]);
                prod.editProductConfirm(product);
            }
            return RedirectToAction("Product");
        }
    }
}
