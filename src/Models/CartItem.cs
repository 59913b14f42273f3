/*
 * One line of a cart: which product, how many and at what cost, with the cart and product links
 * both nullable.
 */
namespace Girls_Hub.Models
{
    using System;
    
    public partial class CartItem
    {
        public int Id { get; set; }
        public Nullable<int> CartID { get; set; }
        public Nullable<int> ProductID { get; set; }
        public Nullable<int> Quantity { get; set; }
        public Nullable<int> Cost { get; set; }
    
        public virtual Cart Cart { get; set; }
        public virtual Product Product { get; set; }
    }
}
