/*
 * Cart record linking its items, the users holding it and its purchases, with Products kept as raw
 * bytes; the constructor starts each navigation collection empty so none is null on a new cart.
 */
namespace Girls_Hub.Models
{
    using System.Collections.Generic;
    
    public partial class Cart
    {
        public Cart()
        {
            this.CartItems = new HashSet<CartItem>();
            this.UserCarts = new HashSet<UserCart>();
            this.PurchasedProducts = new HashSet<PurchasedProduct>();
        }
    
        public int Id { get; set; }
        public byte[] Products { get; set; }
    
        public virtual ICollection<CartItem> CartItems { get; set; }
        public virtual ICollection<UserCart> UserCarts { get; set; }
        public virtual ICollection<PurchasedProduct> PurchasedProducts { get; set; }
    }
}
