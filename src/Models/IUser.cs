/*
 * Contract for storing a user and listing all users.
 */
using System.Collections.Generic;
using System.Web;

namespace Girls_Hub.Models
{
    public interface IUser
    {
        void save(User u);
        List<User> get();
    }
}
