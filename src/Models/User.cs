/*
 * User account record with a name and password; the constructor starts its cart and purchase sets
 * empty, and another part of this partial class in UserRepository.cs attaches validation metadata.
 */
namespace Girls_Hub.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class User
    {
        public User()
        {
            this.UserCarts = new HashSet<UserCart>();
            this.PurchasedProducts = new HashSet<PurchasedProduct>();
        }

        public int Id { get; set; }
        public string name { get; set; }
        public string Password { get; set; }

        public virtual ICollection<UserCart> UserCarts { get; set; }
        public virtual ICollection<PurchasedProduct> PurchasedProducts { get; set; }
    }

    
}
