/*
 * Contract for admin storage: adding, listing, removing by id, loading one by id for editing,
 * saving edits and checking credentials.
 */
using System.Collections.Generic;
using System.Web;

namespace Girls_Hub.Models
{
    public interface IAdmin 
    {
        void save(Admin a);
        List<Admin> get();

        List<Admin> removeAdmin();
        void remove(int id);

        List<Admin> editAdmin();
        Admin editAdminMenu(int id);
        void editAdminConfirm(Admin a);
        bool verify(Admin a);
    }
}
