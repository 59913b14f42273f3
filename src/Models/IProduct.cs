/*
 * Contract for product storage covering add, list, delete by id, loading one by id and saving its
 * edits.
 */
using System.Collections.Generic;
using System.Web;

namespace Girls_Hub.Models
{
    public interface IProduct
    {
        void save(Product p);
        List<Product> get();

        List<Product> removeProduct();
        void remove(int id);

        List<Product> editProduct();
        Product editProductMenu(int id);
        void editProductConfirm(Product p);
    }
}
