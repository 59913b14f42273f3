/*
 * An Entity Framework Core context over a SQLite database named by the Database1Entities7
 * connection string, with one set per table and the six categories seeded.
 */
namespace Girls_Hub.Models
{
    using System.Configuration;
    using Microsoft.EntityFrameworkCore;

    public partial class Database1Entities7 : DbContext
    {
        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<Cart> Carts { get; set; }
        public virtual DbSet<CartItem> CartItems { get; set; }
        public virtual DbSet<UserCart> UserCarts { get; set; }
        public virtual DbSet<PurchasedProduct> PurchasedProducts { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(ConfigurationManager.ConnectionStrings["Database1Entities7"].ConnectionString);
        }

        //The six sections of the site
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasData needs fixed keys, so each id is its position plus one: Clothes is 1 and
            // Jackets is 4. Posted values such as 4.Jackets carry these ids, so reordering the
            // array changes what existing ids mean.
            var names = new[] { "Clothes", "Coats", "EasternDresses", "Jackets", "Sweaters", "Watches" };
            for (int i = 0; i < names.Length; i++)
            {
                modelBuilder.Entity<Category>().HasData(new Category { Id = i + 1, Category_Name = names[i] });
            }
        }
    }
}
