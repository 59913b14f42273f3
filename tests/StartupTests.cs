/*
 * Provides the fresh-database helper the other tests use and checks the startup wiring. The
 * resolver must build all three controllers and map each interface to its repository, and a new
 * database must hold the six seeded categories. Parallel runs are off because the helper changes a
 * process-wide setting.
 */
using Girls_Hub;
using Girls_Hub.Controllers;
using Girls_Hub.Models;
using System;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Girls_Hub.Tests
{
    public static class Database
    {
        //Points the connection string at a new SQLite file and makes it as the site does at start
        public static void Fresh()
        {
            // A new GUID folder per call keeps each test's SQLite file separate.
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // DataDirectory is an AppDomain-wide value, which is why parallel test runs are
            // switched off.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            using (var entity = new Database1Entities7())
            {
                entity.Database.EnsureCreated();
            }
        }
    }

    public class StartupTests
    {
        [Fact]
        public void ResolverBuildsControllersOnTheirRepositories()
        {
            UnityConfig.RegisterComponents();
            var resolver = DependencyResolver.Current;
            Assert.NotNull(resolver.GetService<AdminController>());
            Assert.NotNull(resolver.GetService<ProductController>());
            Assert.NotNull(resolver.GetService<UserController>());
            Assert.IsType<AdminRepository>(resolver.GetService<IAdmin>());
            Assert.IsType<ProductRepository>(resolver.GetService<IProduct>());
            Assert.IsType<UserRepository>(resolver.GetService<IUser>());
        }

        [Fact]
        public void FreshDatabaseHoldsTheSixCategories()
        {
            Database.Fresh();
            using (var entity = new Database1Entities7())
            {
                // AsEnumerable moves the string join into memory after the SQL ordering.
                var names = entity.Categories.OrderBy(c => c.Id).AsEnumerable().Select(c => c.Id + "." + c.Category_Name);
                Assert.Equal(new[] { "1.Clothes", "2.Coats", "3.EasternDresses", "4.Jackets", "5.Sweaters", "6.Watches" }, names);
            }
        }
    }
}
