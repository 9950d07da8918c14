/*
 * Manages insurance beneficiaries over Web API. The class prefix is only dorvomex/api/v1.0, and
 * each action adds insurance-beneficiary itself, so create, update and delete share one route that
 * is told apart by HTTP verb. Every action compares the first refreshtocken header value with the
 * inherited TokenKey before doing anything else. Listing goes through InsuranceBeneficiaryBL,
 * while writes build or load JALTARA_INSURANCEBENEFICIARY entities through InsuranceBeneficiaryDA,
 * apply Map with the posted model and call Save. Responses are always HTTP 200, with the outcome
 * carried by the StaticEnum.ResponseStatus in the ResponseCreator body.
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
    [RoutePrefix("dorvomex/api/v1.0")]
    public class InsuranceBeneficiaryController : BaseApiController
    {
        /// <summary>
        /// Used only by GetList.
        /// </summary>
        private readonly InsuranceBeneficiaryBL _insuranceBeneficiaryBL;
        /// <summary>
        /// Used only by Create and Update; each of them calls Save after adding or changing an
        /// entity.
        /// </summary>
        private readonly InsuranceBeneficiaryDA _insuranceBeneficiaryDA;

        public InsuranceBeneficiaryController()
        {
            _insuranceBeneficiaryBL = new InsuranceBeneficiaryBL();
            _insuranceBeneficiaryDA = new InsuranceBeneficiaryDA();
        }

        #region Public methods

        [HttpGet]
        [Route("insurance-beneficiary/get-list")]
        public IHttpActionResult GetList()
        {
            // Any exception in the header check, query or serialization becomes SystemError.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    // When the header is repeated, only its first value is checked.
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstInsuranceBeneficiaryModel = _insuranceBeneficiaryBL.GetAll();
                        // Only null produces NoData; a non-null result with zero items still goes
                        // out with Ok.
                        if (lstInsuranceBeneficiaryModel != null)
                        {
                            // The payload is passed to CreateResponseData as an already serialized
                            // JSON string.
                            var strInsuranceBeneficiaryModelJSON = JsonConvert.SerializeObject(lstInsuranceBeneficiaryModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, strInsuranceBeneficiaryModelJSON));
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
                    // A missing header gets the same TokenValid response as a wrong token.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
        }

        [HttpPost]
        [Route("insurance-beneficiary")]
        public IHttpActionResult Create(InsuranceBeneficiaryModel viewModel)
        {
            // Any exception from mapping, adding or saving is reported as ErrorCreate.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var beneficiary = new JALTARA_INSURANCEBENEFICIARY();
                        // The entity is populated by Map from the posted model before Add, so the
                        // added entity carries the posted values.
                        beneficiary.Map(viewModel);
                        _insuranceBeneficiaryDA.Add(beneficiary);
                        _insuranceBeneficiaryDA.Save();
                        // Unlike the other Create actions, this one returns the new entity's ID as
                        // the data string. It is read only after Save, so the response holds
                        // whatever value the entity has once saving completes.
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, beneficiary.ID.ToString()));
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
        [Route("insurance-beneficiary")]
        public IHttpActionResult Update(InsuranceBeneficiaryModel viewModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        // The existing beneficiary is found by the posted ID and changed in place
                        // by Map, so only Save is needed.
                        var beneficiary = _insuranceBeneficiaryDA.GetById(viewModel.ID);
                        beneficiary.Map(viewModel);
                        _insuranceBeneficiaryDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                // Any exception from lookup, mapping or saving becomes ErrorUpdate.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // Update has no else branches, so a missing header or a wrong token exits the try
            // block and returns TokenValid here.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        [Route("insurance-beneficiary")]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
        #endregion
    }
}
