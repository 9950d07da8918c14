/*
 * Serves listing, insertion and update of person-buy-insurance records behind a check of the
 * refreshtocken header against TokenKey from BaseApiController. GetList reads through
 * PersonBuyInsuranceBL and returns the rows as a JSON string. Create and Update work on
 * JALTARA_PERSONBUYINSURANCE entities through PersonBuyInsuranceDA, with
 * MapPersonBuyInsuranceExtensions.Map copying the model onto the entity before Save. Each action
 * answers with HTTP 200 and puts success or failure in the ResponseStatus of the body.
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
    /// Routes resolve under dorvomex/api/v1.0/person-buy-insurance.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class PersonBuyInsuranceController : BaseApiController
    {
        #region Fields
        /// <summary>
        /// Created once per controller instance. The DA object handles Add, GetById and Save, while
        /// the BL object serves only the list read.
        /// </summary>
        private readonly PersonBuyInsuranceBL _personBuyInsuranceBL;
        private readonly PersonBuyInsuranceDA _personBuyInsuranceDA;
        #endregion

        #region Constructor
        public PersonBuyInsuranceController()
        {
            _personBuyInsuranceBL = new PersonBuyInsuranceBL();
            _personBuyInsuranceDA = new PersonBuyInsuranceDA();
        }
        #endregion
        [HttpGet]
        [Route("person-buy-insurance/get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // The "refreshtocken" header is required as spelled. Without it no branch returns,
                // and TokenValid is sent at the end.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // When several values are sent, only the first is compared, case-sensitively,
                    // against TokenKey.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        List<PersonBuyInsuranceModel> items = _personBuyInsuranceBL.GetAll();
                        // A null result from GetAll gives NoData. An empty list is not null, so it
                        // serializes to [] and returns Ok.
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
                // SystemError here covers failures in GetAll and in serialization alike, and the
                // exception is dropped.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPost]
        [Route("person-buy-insurance")]
        public IHttpActionResult Create(PersonBuyInsuranceModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        JALTARA_PERSONBUYINSURANCE item = new JALTARA_PERSONBUYINSURANCE();
                        MapPersonBuyInsuranceExtensions.Map(item, viewModel);
                        _personBuyInsuranceDA.Add(item);
                        // Map runs before Add so the entity is queued with the request's values,
                        // and nothing is written until Save.
                        _personBuyInsuranceDA.Save();
                        // item.ID is read after Save and sent back as text, so the client receives
                        // the ID value the entity holds after saving.
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, item.ID.ToString()));
                    }
                    // A wrong key returns here. A missing header reaches the matching
                    // TokenValid after the try.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch
            {
                // Every insert failure, whether in mapping or in saving, is reported as
                // ErrorCreate.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorCreate));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPut]
        [Route("person-buy-insurance")]
        public IHttpActionResult Update(PersonBuyInsuranceModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // A null request body throws at viewModel.ID below and is answered with
                    // ErrorUpdate. A wrong key has no return in this branch, so it reaches
                    // TokenValid at the end.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // Exceptions from the lookup, Map or Save become ErrorUpdate. A key
                        // mismatch falls through to TokenValid.
                        JALTARA_PERSONBUYINSURANCE item = _personBuyInsuranceDA.GetById(viewModel.ID);
                        MapPersonBuyInsuranceExtensions.Map(item, viewModel);
                        // Update never calls Add, so Save has to persist the edits made to the
                        // entity GetById returned.
                        _personBuyInsuranceDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // Covers both a missing header and a key mismatch in Update.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        [Route("person-buy-insurance")]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
    }
}
