/*
 * Provides HTTP endpoints for interest records. GetList reads through the BL object and returns
 * the list serialized into the response. Create and Update write through the DA object by mapping
 * the posted model onto an entity and then calling Save. Each action first requires the
 * refreshtocken header to equal TokenKey. Each answers through Ok, so the outcome is carried only
 * by the ResponseStatus in the body. Exceptions become one status per action: SystemError for the
 * read, and ErrorCreate or ErrorUpdate for the writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Newtonsoft.Json;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Base;
using EApp.Api.MapExtensions;
using EApp.Utils;

namespace EApp.Api.Controllers
{
    /// <summary>
    /// Routes resolve under dorvomex/api/v1.0/interest.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class InterestController : BaseApiController
    {
        #region Fields
        /// <summary>
        /// Only GetList uses this field. Its GetAll supplies the list that is serialized for the
        /// response.
        /// </summary>
        private readonly JALTARAInterestBL _interestBL;
        /// <summary>
        /// Create and Update use this field. They add or fetch the entity through it and then call
        /// Save on the same object.
        /// </summary>
        private readonly JALTARAInterestDA _interestDA;
        #endregion

        #region Constructor
        /// <summary>
        /// Both objects are built here with no injection. Web API creates a controller per request,
        /// so each request gets its own pair.
        /// </summary>
        public InterestController()
        {
            _interestBL = new JALTARAInterestBL();
            _interestDA = new JALTARAInterestDA();
        }
        #endregion
        [HttpGet]
        [Route("interest/get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // The header name "refreshtocken" must match as spelled, or the request ends in
                // TokenValid.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // The exact comparison uses only the first value of the header.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        List<JALTARAInterestModel> items = _interestBL.GetAll();
                        // A null list yields NoData. An empty list is not null, so it returns Ok
                        // with the serialized text "[]".
                        if (items != null)
                        {
                            string data = JsonConvert.SerializeObject(items);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, data));
                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.NoData, null));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The caught exception is discarded, and the client receives only SystemError.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
            // This is reached when the header is missing or its first value differs from TokenKey,
            // because neither inner if has an else.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPost]
        [Route("interest")]
        public IHttpActionResult Create(JALTARAInterestModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // The entity starts empty, and Map fills it from the posted model before
                        // it is added.
                        JALTARA_INTEREST item = new JALTARA_INTEREST();
                        MapInterestExtensions.Map(item, viewModel);
                        _interestDA.Add(item);
                        // Nothing is stored until Save. An exception from Map, Add or Save is
                        // reported as ErrorCreate.
                        _interestDA.Save();
                        // The response carries only the status, not the ID of the new record.
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                    // A wrong key returns here. A missing header gets the same TokenValid after
                    // the try.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorCreate));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPut]
        [Route("interest")]
        public IHttpActionResult Update(JALTARAInterestModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // Any exception while loading, mapping or saving comes back as
                        // ErrorUpdate.
                        JALTARA_INTEREST item = _interestDA.GetById(viewModel.ID);
                        // The record to change is chosen by the ID in the request body, not by the
                        // route.
                        MapInterestExtensions.Map(item, viewModel);
                        _interestDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // Both a missing header and a wrong key end here, because Update has no early return
            // for a key mismatch.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        [Route("interest")]
        public IHttpActionResult Delete()
        {
            // This action touches no record. It returns an empty Ok with no ResponseStatus body.
            return Ok();
        }
    }
}
