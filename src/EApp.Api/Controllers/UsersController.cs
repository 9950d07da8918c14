/*
 * Serves user lookup, creation and update under the v1.0 prefix, with the same refreshtocken check
 * against the inherited TokenKey that AgeExpireController uses. Lookups go through UserBL, while
 * create and update use UserDA and end with Save. Every result, failures included, is returned as
 * HTTP 200 carrying a ResponseStatus.
 */
using System;
using System.Web.Http;
using EApp.Api.MapExtensions;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
using static EApp.Utils.StaticEnum;
using Newtonsoft.Json;
using System.Linq;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0")]
    public class UsersController : BaseApiController
    {
        private readonly UserBL _userBL;
        private readonly UserDA _userDA;
        public UsersController()
        {
            _userBL = new UserBL();
            _userDA = new UserDA();
        }

        [HttpGet]
        [Route("user")]
        public IHttpActionResult Get(string username)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // Only the first refreshtocken value is compared with TokenKey.
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        var result = _userBL.GetByUserName(username);
                        if (result != null)
                        {
                            var content = JsonConvert.SerializeObject(result);
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.Ok, content));
                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.NoData, null));
                        }
                    }

                }
            }
            catch (Exception)
            {
                // Exceptions from the lookup or the serialization become SystemError.
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.SystemError));
            }
            // Reached when the header is absent or the token does not match. Get and Update fall
            // through to this line, while Create returns TokenValid from inside its own branches.
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
        }

        [HttpPost]
        [Route("user")]
        public IHttpActionResult Create(UserModel userModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        // A new Base.USER is filled by Map from the posted model, then added and
                        // saved; any exception in these steps returns ErrorCreate.
                        var model = new Base.USER();
                        model.Map(userModel);
                        _userDA.Add(model);
                        _userDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                    return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
                }
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ErrorCreate));
            }
        }

        [HttpPut]
        [Route("user")]
        public IHttpActionResult Update(UserModel userModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        // Update uses MapUpdate, not Map, to apply the posted values to the entity
                        // loaded by userModel.ID; a failure anywhere in these steps returns
                        // ErrorUpdate.
                        var model = _userDA.GetById(userModel.ID);
                        model.MapUpdate(userModel);
                        _userDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ErrorUpdate));
            }
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
        }

        [HttpDelete]
        [Route("user")]
        public IHttpActionResult Delete()
        {
            return Ok();
        }



    }
}
