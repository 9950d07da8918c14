/*
 * Provides list, create, update and delete for age-expire records. Each action requires a
 * refreshtocken header equal to the inherited TokenKey. Reads go through JALTARAAgeExpireBL, which
 * may answer from its cache, and writes go to JALTARAAgeExpireDA followed by Save. Every outcome,
 * failures included, comes back as HTTP 200, and the ResponseCreator body carries a
 * StaticEnum.ResponseStatus that tells the caller what happened.
 */
using EApp.Api.MapExtensions;
using EApp.Base;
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
    [RoutePrefix("dorvomex/api/v1.0/age-expire")]
    public class AgeExpireController : BaseApiController
    {
        /// <summary>
        /// The write actions here call only the DA and make no cache call, so they never clear a
        /// list the BL has cached.
        /// </summary>
        private readonly JALTARAAgeExpireBL _ageExpireBL;
        private readonly JALTARAAgeExpireDA _ageExpireDA;
        public AgeExpireController()
        {
            _ageExpireBL = new JALTARAAgeExpireBL();
            _ageExpireDA = new JALTARAAgeExpireDA();
        }
        #region Public methods
        [HttpGet]
        [Route("get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // A missing header and a wrong token both end in the TokenValid status without
                // reaching the data layer.
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    // Only the first header value is compared; any extra refreshtocken values are
                    // ignored.
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstJALTARAAgeExpireModel = _ageExpireBL.GetAll();
                        // Only null means no data: an empty list serializes to "[]" and is sent
                        // with Ok.
                        if (lstJALTARAAgeExpireModel != null)
                        {
                            // The list is serialized to a JSON string here and passed to
                            // CreateResponseData as text.
                            var strJALTARAAgeExpireModelJSON = JsonConvert.SerializeObject(lstJALTARAAgeExpireModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, strJALTARAAgeExpireModelJSON));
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
                // Any exception, whether from the header read or from the BL, becomes SystemError
                // in the body rather than an error status code.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
        }

        [HttpPost]
        public IHttpActionResult Create(JALTARAAgeExpireModel viewModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        // Map fills the new entity from the posted model before Add, and Save
                        // comes last; an exception at any step returns ErrorCreate.
                        var ageExpire = new JALTARA_AGEEXPIRE();
                        ageExpire.Map(viewModel);
                        _ageExpireDA.Add(ageExpire);
                        _ageExpireDA.Save();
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
        public IHttpActionResult Update(JALTARAAgeExpireModel viewModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        // The record is loaded by viewModel.ID and changed in place, with no Add
                        // call; a failure in the lookup, the mapping or the save returns
                        // ErrorUpdate.
                        var ageExpire = _ageExpireDA.GetById(viewModel.ID);
                        ageExpire.Map(viewModel);
                        _ageExpireDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // Reached only when the header is missing or the token is wrong, because every other
            // path returns inside the try.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        public IHttpActionResult Delete(int id)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        // Delete receives the entity loaded here rather than the id, so the lookup
                        // has to come first; any failure returns ErrorDelete.
                        var ageExpire = _ageExpireDA.GetById(id);
                        _ageExpireDA.Delete(ageExpire);
                        _ageExpireDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorDelete));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        #endregion
    }
}
