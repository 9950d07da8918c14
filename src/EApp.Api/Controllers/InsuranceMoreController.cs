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
    /// Every action answers through Ok, so the HTTP status is 200 even on failure. The outcome is
    /// carried only by the ResponseStatus in the body.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class InsuranceMoreController : BaseApiController
    {
        #region Fields
        private readonly InsuranceMoreBL _insuranceMoreBL;
        private readonly InsuranceMoreDA _insuranceMoreDA;
        #endregion

        #region Constructor
        /// <summary>
        /// The BL object serves reads and the DA object serves writes. Both are created per
        /// controller instance, so each request gets its own pair.
        /// </summary>
        public InsuranceMoreController()
        {
            _insuranceMoreBL = new InsuranceMoreBL();
            _insuranceMoreDA = new InsuranceMoreDA();
        }
        #endregion
        [HttpGet]
        [Route("insurance-more/get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // The header name is matched as spelled here, so clients must send "refreshtocken"
                // exactly. Without it the call falls through to TokenValid at the end.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // Only the first value of the header is compared, and it must equal TokenKey
                    // exactly. A wrong key skips the block and ends at TokenValid below.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        List<InsuranceMoreModel> items = _insuranceMoreBL.GetAll();
                        if (items != null)
                        {
                            // The list is serialized here, so the data field holds a JSON string
                            // that clients must parse a second time.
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
                // Any exception from the read or the serialization becomes SystemError, and the
                // exception itself is not returned.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPost]
        [Route("insurance-more")]
        public IHttpActionResult Create(InsuranceMoreModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        INSURANCEMORE item = new INSURANCEMORE();
                        MapInsuranceMoreExtensions.Map(item, viewModel);
                        _insuranceMoreDA.Add(item);
                        // Nothing reaches the store until Save. A failure in Map, Add or Save is
                        // caught below and reported as ErrorCreate.
                        _insuranceMoreDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                    // A header with the wrong key returns here, while a missing header falls
                    // through to the same TokenValid after the try.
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
        [Route("insurance-more")]
        public IHttpActionResult Update(InsuranceMoreModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // If no record has this ID, any exception raised by the lookup or the
                        // mapping is reported as ErrorUpdate.
                        INSURANCEMORE item = _insuranceMoreDA.GetById(viewModel.ID);
                        MapInsuranceMoreExtensions.Map(item, viewModel);
                        _insuranceMoreDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        [Route("insurance-more")]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
    }
}
