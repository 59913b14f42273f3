/*
 * Builds a Unity container that maps each repository interface to its class, then makes it MVC's
 * resolver so controllers asking for those interfaces receive the repositories.
 */
using Girls_Hub.Models;
using System.Web.Mvc;
using Unity;
using Unity.Mvc5;

namespace Girls_Hub
{
    public static class UnityConfig
    {
        public static void RegisterComponents()
        {
            var container = new UnityContainer();
            container.RegisterType<IAdmin, AdminRepository>();
            container.RegisterType<IProduct, ProductRepository>();
            container.RegisterType<IUser, UserRepository>();
            DependencyResolver.SetResolver(new UnityDependencyResolver(container));
        }
    }
}
