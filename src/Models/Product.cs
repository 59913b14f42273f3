/*
 * Product record with a title, description, cost and an optional category link; the constructor
 * starts CartItems as an empty set so code can add cart lines to a new product without a null
 * check.
 */
namespace Girls_Hub.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Product
    {
        public Product()
        {
            this.CartItems = new HashSet<CartItem>();
        }
    
        public int Id { get; set; }
        public string Title { get; set; }
        public Nullable<int> CategoryId { get; set; }
        public string Description { get; set; }
        public Nullable<int> Cost { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual ICollection<CartItem> CartItems { get; set; }
    }
}
