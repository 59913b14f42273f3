using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;


namespace Girls_Hub.Models
{
    public class ProductRepository:IProduct
    {
        //Adds the new product to the list
        public void save(Product p)
        {
            using (var entity = new Database1Entities7())
            {
                // The product is added exactly as received. No fields are checked or changed here.
                entity.Products.Add(p);
                entity.SaveChanges();
            }
        }

        //Gets the list of Product from the database
        public List<Product> get()
        {
            using (var entity = new Database1Entities7())
            {
                // The list is filled before the context is disposed. A lazy query returned from
                // here would fail once the context is disposed.
                return new List<Product>(entity.Products);
            }
        }

        //Gets the list of Product
        public List<Product> removeProduct()
        {
            using (var entity = new Database1Entities7())
            {
                return new List<Product>(entity.Products);
            }
        }

        //Removes the product from the list of Product using its ID 

        public void remove(int id)
        {
            using (var entity = new Database1Entities7())
            {
                // An unknown id is ignored, and SaveChanges then has nothing to write.
                var v = entity.Products.Find(id);
                if (v != null)
                {
                    entity.Products.Remove(v);
                }
                entity.SaveChanges();
            }
        }

        //Gets a list of Product
        public List<Product> editProduct()
        {
            using (var entity = new Database1Entities7())
            {
                return new List<Product>(entity.Products);
            }
        }

        //Retrieves the product to edit using its ID
        public Product editProductMenu(int id)
        {
            Product product;
            using (var entity = new Database1Entities7())
            {
                // Find gives null for an unknown id, and the caller receives that null.
                product = entity.Products.Find(id);
            }
            return product;
        }

        //Performs the edit operation on the Product
        public void editProductConfirm(Product product)
        {
            using(var entity = new Database1Entities7())
            {
                // Changes go onto the tracked row. An unknown id returns without writing anything.
                var prod = entity.Products.Find(product.Id);
                if (prod == null)
                {
                    return;
                }
                // All four fields are overwritten, so a null value in the incoming product clears
                // the stored value.
                prod.Title = product.Title;
                prod.CategoryId = product.CategoryId;
                prod.Description = product.Description;
                prod.Cost = product.Cost;
                entity.SaveChanges();
            }

        }
    }
}
