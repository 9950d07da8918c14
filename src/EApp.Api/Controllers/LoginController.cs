/*
 * Checks a user name and password posted to dorvomex/api/v1.0/login/check, after the same
 * refreshtocken-against-TokenKey header match the other controllers use. UserBL looks the user up
 * by name only, and the password is then compared here.
 */
using EApp.BL;
using EApp.Model;
using EApp.Utils;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web.Http;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0/login")]
    public class LoginController : BaseApiController
    {
        private readonly UserBL _userBL;

        public LoginController()
        {
            _userBL = new UserBL();
        }

        #region Public methods
        [Route("check")]
        [HttpPost]
        public IHttpActionResult ProcessLogin(LoginModel model)
        {
            // A null request body makes model.UserName throw, and the catch turns that into
            // SystemError.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        UserModel user = _userBL.Login(model.UserName);

                        // An unknown user name gives NoData, which is distinct from the LoginValid
                        // status sent for a known user whose password differs.
                        if (user != null)
                        {
                            if (user.PASSWORD != model.Password)
                            {
                                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.LoginValid));
                            }
                            // On a match, the whole UserModel is serialized and returned as the
                            // data string.
                            string userJSON = JsonConvert.SerializeObject(user);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, userJSON));
                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.NoData, null));
                        }
                    }
                    else
                    {
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                    }
                }
                else
                {
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
        }
        #endregion
    }
}
