/*
 * Purchase record tying a cart to a user, each link optional through its nullable id.
 */
namespace Girls_Hub.Models
{
    using System;
    
    public partial class PurchasedProduct
    {
        public int Id { get; set; }
        public Nullable<int> CartID { get; set; }
        public Nullable<int> UserID { get; set; }
    
        public virtual Cart Cart { get; set; }
        public virtual User User { get; set; }
    }
}
