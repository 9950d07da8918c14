/*
 * Provides HTTP endpoints for organization-buy-insurance records. GetList reads through the BL
 * object and returns the whole list as a JSON string inside the response. Create maps the posted
 * model onto a new entity, adds it and saves it through the DA object, and then returns the stored
 * ID as text. Update fetches by the ID in the body, maps the model over the entity and saves.
 * Every action checks the refreshtocken header against TokenKey and replies through Ok, with the
 * result carried in the ResponseStatus. Delete does no work.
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
    /// Routes resolve under dorvomex/api/v1.0/organization-buy-insurance.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class OrganizationBuyInsuranceController : BaseApiController
    {
        #region Fields
        /// <summary>
        /// Only GetList uses this field, through GetAll.
        /// </summary>
        private readonly OrganizationBuyInsuranceBL _organizationBuyInsuranceBL;
        /// <summary>
        /// Create and Update both call Add or GetById and then Save on this same object. Save is
        /// what commits their changes.
        /// </summary>
        private readonly OrganizationBuyInsuranceDA _organizationBuyInsuranceDA;
        #endregion

        #region Constructor
        /// <summary>
        /// A new pair of objects is built for each controller instance, and Web API creates one
        /// controller per request.
        /// </summary>
        public OrganizationBuyInsuranceController()
        {
            _organizationBuyInsuranceBL = new OrganizationBuyInsuranceBL();
            _organizationBuyInsuranceDA = new OrganizationBuyInsuranceDA();
        }
        #endregion
        [HttpGet]
        [Route("organization-buy-insurance/get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // The header must be named "refreshtocken" exactly. If it is absent, execution
                // skips to TokenValid.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // Only the first value of the header is checked against TokenKey.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        List<OrganizationBuyInsuranceModel> items = _organizationBuyInsuranceBL.GetAll();
                        // Only null maps to NoData. An empty list still returns Ok with the
                        // serialized text "[]".
                        if (items != null)
                        {
                            string data = JsonConvert.SerializeObject(items);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, data));
                        }
                        else
                        {
                            // CreateResponseData is called with null data, so the body has a data
                            // field but no payload.
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.NoData, null));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Errors from GetAll and from serialization both land here, with no detail passed
                // to the client.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
            // A missing header or a non-matching first value both end here, since those ifs have
            // no else branch.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPost]
        [Route("organization-buy-insurance")]
        public IHttpActionResult Create(OrganizationBuyInsuranceModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // The entity is created empty, and Map then fills it from the posted
                        // model.
                        JALTARA_ORGANIZATIONBUYINSURANCE item = new JALTARA_ORGANIZATIONBUYINSURANCE();
                        MapOrganizationBuyInsuranceExtensions.Map(item, viewModel);
                        _organizationBuyInsuranceDA.Add(item);
                        // Save must run before item.ID is read for the response, since the ID
                        // returned is the stored one.
                        _organizationBuyInsuranceDA.Save();
                        // The new ID is sent as a string in the data field. For example, a stored
                        // ID of 42 becomes "42".
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, item.ID.ToString()));
                    }
                    // A wrong key ends here. A missing header ends at the same status after the
                    // try block.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch
            {
                // Any exception during mapping or saving is reported only as ErrorCreate.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorCreate));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPut]
        [Route("organization-buy-insurance")]
        public IHttpActionResult Update(OrganizationBuyInsuranceModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // Exceptions from the lookup, the mapping or Save all become ErrorUpdate.
                        // A key mismatch falls through to TokenValid.
                        JALTARA_ORGANIZATIONBUYINSURANCE item = _organizationBuyInsuranceDA.GetById(viewModel.ID);
                        // Map overwrites the loaded entity with the posted values. The entity is
                        // located only by the ID in the request body.
                        MapOrganizationBuyInsuranceExtensions.Map(item, viewModel);
                        _organizationBuyInsuranceDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // Update has no early return for a wrong key, so both a bad key and a missing header
            // reach this status.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        [Route("organization-buy-insurance")]
        public IHttpActionResult Delete()
        {
            // No record is read or removed. The client gets an empty Ok with no ResponseStatus.
            return Ok();
        }
    }
}
