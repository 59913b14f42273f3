// Stand-in for the resolver of the Unity.Mvc5 package, which NuGet does not serve here:
// hands MVC what the Unity container builds, and null for what it can't, so MVC keeps its defaults.
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Unity;
using Unity.Exceptions;

namespace Unity.Mvc5
{
    public class UnityDependencyResolver : IDependencyResolver
    {
        private readonly IUnityContainer container;

        public UnityDependencyResolver(IUnityContainer container)
        {
            this.container = container;
        }

        public object GetService(Type serviceType)
        {
            if ((serviceType.IsInterface || serviceType.IsAbstract) && !container.IsRegistered(serviceType))
            {
                return null;
            }
            return container.Resolve(serviceType);
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            return container.ResolveAll(serviceType);
        }
    }
}
