/*
 * Exposes identity types over Web API under the dorvomex/api/v1.0/identity-type prefix. Each
 * action checks that the first value of the refreshtocken header equals the inherited TokenKey
 * before doing anything else. Listing goes through IdentityTypeBL, while creates and updates work
 * on Base.IDENTITYTYPE entities through IdentityTypeDA: Map applies the posted model and Save
 * follows. Results always come back as HTTP 200, with the outcome expressed by the
 * StaticEnum.ResponseStatus inside the ResponseCreator body.
 */
using EApp.Api.MapExtensions;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web.Http;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0/identity-type")]
    public class IdentityTypeController : BaseApiController
    {
        /// <summary>
        /// Only read by GetList.
        /// </summary>
        private readonly IdentityTypeBL _identityTypeBL;
        /// <summary>
        /// Only used by Create and Update, which add or load an entity and then call Save.
        /// </summary>
        private readonly IdentityTypeDA _identityTypeDA;
        public IdentityTypeController()
        {
            _identityTypeBL = new IdentityTypeBL();
            _identityTypeDA = new IdentityTypeDA();
        }
        #region Public methods
        [HttpGet]
        [Route("get-list")]
        public IHttpActionResult GetList()
        {
            // Exceptions anywhere in the header check, query or serialization map to SystemError.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    // A repeated header contributes only its first value.
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstIdentityTypeModel = _identityTypeBL.GetAll();
                        // A null result gives NoData; a non-null result is sent with Ok even when
                        // it holds no items.
                        if (lstIdentityTypeModel != null)
                        {
                            // The data is handed to CreateResponseData as a JSON string that has
                            // already been serialized.
                            var strIdentityTypeModelJSON = JsonConvert.SerializeObject(lstIdentityTypeModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, strIdentityTypeModelJSON));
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
                    // Without the header the response matches the wrong-token case: TokenValid.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
        }

        [HttpPost]
        public IHttpActionResult Create(IdentityTypeModel identityTypeModel)
        {
            // Every exception during mapping, adding or saving turns into ErrorCreate.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var identityType = new Base.IDENTITYTYPE();
                        // The new entity must be filled by Map before Add so that the populated
                        // values are what gets added and saved.
                        identityType.Map(identityTypeModel);
                        _identityTypeDA.Add(identityType);
                        _identityTypeDA.Save();
                        // Only reached after Save completes without an exception.
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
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
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorCreate));
            }
        }

        [HttpPut]
        public IHttpActionResult Update(IdentityTypeModel identityTypeModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        // The stored entity is loaded by the posted ID and modified in place, so
                        // Save alone follows and no Add is needed.
                        var identityType = _identityTypeDA.GetById(identityTypeModel.ID);
                        identityType.Map(identityTypeModel);
                        _identityTypeDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                // Lookup, mapping and save failures all surface as ErrorUpdate.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // A missing header or a token mismatch falls out of the try block, because there are
            // no else branches, and lands here with TokenValid.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
        #endregion
    }
}
