/*
 * Carries a user name, full name and decimal login-failure count.
 */
namespace EApp.Model
{
    public class LoginItem
    {
        public string USERNAME { get; set; }

        public string FULLNAME { get; set; }

        public decimal LoginFail { get; set; }
    }
}
