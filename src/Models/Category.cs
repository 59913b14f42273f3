/*
 * Product category whose Products1 set holds its products and starts empty; the separate Products
 * field is only a string.
 */
namespace Girls_Hub.Models
{
    using System.Collections.Generic;
    
    public partial class Category
    {
        public Category()
        {
            this.Products1 = new HashSet<Product>();
        }
    
        public int Id { get; set; }
        public string Category_Name { get; set; }
        public string Products { get; set; }
    
        public virtual ICollection<Product> Products1 { get; set; }
    }
}
