/*
 * Saves and lists users, each call in its own data context. The MetadataType attribute on User
 * applies the Required and DisplayName rules on this class's name and Password properties when a
 * User is validated.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;


namespace Girls_Hub.Models
{
    [MetadataType(typeof(UserRepository))]
    public partial class User
    { 
    
    }
    public class UserRepository:IUser
    {
        public int Id { get; set; }
        [DisplayName("Name")]
        [Required(ErrorMessage = "Enter the Username...!!!")]
        public string name { get; set; }
        
        [Required(ErrorMessage = "Enter the Password...!!!")]
        public string Password { get; set; }

        //Adds new user to the User's List
        public void save(User u) {
            using (var entity = new Database1Entities7())
            {
                // The passed user is changed in place, so from here on its Password holds the
                // hash.
                u.Password = Crypto.HashPassword(u.Password);
                entity.Users.Add(u);
                entity.SaveChanges();
            }
        }

        //Gets the list of User
        public List<User> get()
        {
            using (var entity = new Database1Entities7())
            {
                return new List<User>(entity.Users);
            }
        }
    }
}
