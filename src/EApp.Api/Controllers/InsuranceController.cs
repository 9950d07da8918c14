/*
 * Exposes insurances over Web API under the dorvomex/api/v1.0/insurance prefix. Every action first
 * requires the refreshtocken header's first value to equal the inherited TokenKey. GetList reads
 * through InsuranceBL. Create and Update go through InsuranceDA on Base.INSURANCE entities,
 * applying Map with the posted model and then calling Save. All replies are HTTP 200, and the real
 * outcome is the StaticEnum.ResponseStatus in the ResponseCreator body.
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
    [RoutePrefix("dorvomex/api/v1.0/insurance")]
    public class InsuranceController : BaseApiController
    {
        /// <summary>
        /// Read-only use: GetList.
        /// </summary>
        private readonly InsuranceBL _insuranceBL;
        /// <summary>
        /// Write use: Create and Update, each of which ends with Save.
        /// </summary>
        private readonly InsuranceDA _insuranceDA;
        public InsuranceController()
        {
            _insuranceBL = new InsuranceBL();
            _insuranceDA = new InsuranceDA();
        }
        #region Public methods
        [HttpGet]
        [Route("get-list")]
        public IHttpActionResult GetList()
        {
            // Header, query and serialization failures all come back as SystemError.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    // Only the first value of a repeated header is compared.
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstInsuranceModel = _insuranceBL.GetAll();
                        // NoData is sent only for a null result; a non-null, possibly empty result
                        // goes out with Ok.
                        if (lstInsuranceModel != null)
                        {
                            // The list is sent to CreateResponseData as a pre-serialized JSON
                            // string.
                            var strInsuranceModelJSON = JsonConvert.SerializeObject(lstInsuranceModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, strInsuranceModelJSON));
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
                    // No header and a wrong token are answered alike, with TokenValid.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
        }

        [HttpPost]
        public IHttpActionResult Create(InsuranceModel insuranceModel)
        {
            // Mapping, adding and saving failures all become ErrorCreate.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var insurance = new Base.INSURANCE();
                        // Map must fill the new entity from the model before Add so the populated
                        // entity is what is added and saved.
                        insurance.Map(insuranceModel);
                        _insuranceDA.Add(insurance);
                        _insuranceDA.Save();
                        // Ok is returned only once Save has finished without throwing.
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
        public IHttpActionResult Update(InsuranceModel insuranceModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        // The stored insurance is loaded by the posted ID and changed in place, so
                        // Save follows with no Add.
                        var insurance = _insuranceDA.GetById(insuranceModel.ID);
                        insurance.Map(insuranceModel);
                        _insuranceDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                // Any lookup, mapping or save exception is reported as ErrorUpdate.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // With no else branches in Update, a missing header or a token mismatch drops out of
            // the try block and returns TokenValid here.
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
