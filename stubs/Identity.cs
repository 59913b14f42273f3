// Stand-in for ASP.NET Identity (Microsoft.AspNet.Identity.*), which NuGet does not serve here:
// only the types that Models/IdentityModels.cs and ExternalLoginConfirmationViewModel.cs name.
namespace Microsoft.AspNet.Identity
{
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser
    {
    }

    public class IdentityDbContext<TUser> where TUser : IdentityUser
    {
        public IdentityDbContext(string nameOrConnectionString)
        {
        }
    }
}
