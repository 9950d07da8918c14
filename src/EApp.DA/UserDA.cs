/*
 * Reads users of table USER by exact USERNAME; neither lookup is tracked, so Save never writes
 * changes made to the results.
 */
using System.Linq;
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class UserDA : BaseDA<USER, UserModel>
    {
        public UserModel Login(string userName)
        {
            var user = Query<UserModel>("WHERE \"USERNAME\" = @p0", userName).FirstOrDefault();
            if (user != null)
            {
                // Null parts join as empty text: FIRSTNAME "An" with a null LASTNAME gives "An ".
                user.FULLNAME = user.FIRSTNAME + " " + user.LASTNAME;
            }
            return user;
        }

        public USER GetByUserName(string userName)
        {
            return Query<USER>("WHERE \"USERNAME\" = @p0", userName).FirstOrDefault();
        }
    }
}
