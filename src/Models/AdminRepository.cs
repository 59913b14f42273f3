/*
 * Stores and checks admin accounts, opening a fresh data context for each call so no state is
 * shared between methods. Passwords are hashed with Crypto.HashPassword when an admin is saved or
 * edited, and verify compares a submitted plain password against each stored hash. The
 * list-returning methods copy every admin into a new list before the context closes, so callers
 * get a snapshot. editAdminMenu and editAdminConfirm pair up: the first loads one admin by id, and
 * the second writes back its name and, optionally, a new password.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.ComponentModel.DataAnnotations;

namespace Girls_Hub.Models
{
    public class AdminRepository:IAdmin
    {
        public int Id { get; set; }
        [Required(ErrorMessage = "Enter the Username...!!!")]
        public string Name { get; set; }
        [Required(ErrorMessage = "Enter the Password...!!!")]
        public string Password { get; set; }
        //Adds new admin to the Admin's list
        public void save(Admin a) {
            using (var entity = new Database1Entities7())
            {
                // The hash is written into the passed admin itself, so the caller's object holds
                // the hash afterwards; a null password is hashed as an empty string.
                a.Password = Crypto.HashPassword(a.Password ?? "");
                entity.Admins.Add(a);
                entity.SaveChanges();
            }
        }
        //Gets the Admin list
        public List<Admin> get()
        {
            using (var entity = new Database1Entities7())
            {
                return new List<Admin>(entity.Admins);
            }
        }

        //Gets the list of Admins
        public List<Admin> removeAdmin()
        {
            using (var entity = new Database1Entities7())
            {
                return new List<Admin>(entity.Admins);
            }
        }

        //Removes the Admin from the admin's list

        public void remove(int id)
        {
            using (var entity = new Database1Entities7())
            {
                var v = entity.Admins.Find(id);
                // An unknown id deletes nothing, and the SaveChanges below then has nothing to
                // write.
                if (v != null)
                {
                    entity.Admins.Remove(v);
                }
                entity.SaveChanges();
            }
        }

        //Gets the list of Admins
        public List<Admin> editAdmin(){
            using (var entity = new Database1Entities7())
            {
                return new List<Admin>(entity.Admins);
            }
        }

        //Gets the admin
        public Admin editAdminMenu(int id)
        {
            Admin admin;
            using (var entity = new Database1Entities7())
            {
                admin = entity.Admins.Find(id);
            }
            return admin;
        }

        //Edits the admin
        public void editAdminConfirm(Admin admin)
        {
            using(var entity = new Database1Entities7())
            {
                var stored = entity.Admins.Find(admin.Id);
                if (stored == null)
                {
                    // An unknown id leaves the store untouched.
                    return;
                }
                stored.Name = admin.Name;
                //An empty password field keeps the admin's password
                if (admin.Password != null)
                {
                    stored.Password = Crypto.HashPassword(admin.Password);
                }
                entity.SaveChanges();
            }
        }
        //Verifies an Admin
        public bool verify(Admin a)
        {
            bool flag = false;
            using (var entity = new Database1Entities7())
            {
                // Each admin is taken from the front of this copy and removed until the copy is
                // empty, so every stored admin is checked, and flag stays true once any name and
                // hash pair matches; with three admins and a match on the second, the loop still
                // runs three times and returns true.
                var admins = new List<Admin>(entity.Admins);
                Admin admin = admins.FirstOrDefault();
                while (admin != null)
                {
                    if (admin.Name == a.Name && Crypto.VerifyHashedPassword(admin.Password, a.Password ?? ""))
                    {
                        flag = true;
                    }
                    admins.Remove(admin);
                    admin = admins.FirstOrDefault();
                }

            }
            return flag;
        }
    }
}
