/*
 * Pairs a user name with a password as plain strings.
 */
namespace EApp.Model
{
    public class LoginModel
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
