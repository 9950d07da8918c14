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
        private readonly AdditionalInsuranceMoneyBL _insuranceBeneficiaryBL;
        private readonly InsuranceBeneficiaryDA _insuranceBeneficiaryDA;

        public InsuranceBeneficiaryController()
        {
            _insuranceBeneficiaryBL = new AdditionalInsuranceMoneyBL();
            _insuranceBeneficiaryDA = new InsuranceBeneficiaryDA();
        }

        #region Public methods

        [HttpGet]
        [Route("insurance-beneficiary/get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstInsuranceBeneficiaryModel = _insuranceBeneficiaryBL.GetAll();
                        if (lstInsuranceBeneficiaryModel != null)
                        {
                            var strInsuranceBeneficiaryModelJSON = JsonConvert.SerializeObject(lstInsuranceBeneficiaryModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.SUCCESS, strInsuranceBeneficiaryModelJSON));
                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.NO_DATA, null));
                        }
                    }
                    else
                    {
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.INVALIDTOKEN));
                    }
                }
                else
                {
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.INVALIDTOKEN));
                }
            }
            catch (Exception ex)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.FAILED));
            }
        }

        [HttpPost]
        [Route("insurance-beneficiary")]
        public IHttpActionResult Create(InsuranceBeneficiaryModel viewModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var beneficiary = new JALTARA_INSURANCEBENEFICIARY();
                        beneficiary.Map(viewModel);
                        _insuranceBeneficiaryDA.Add(beneficiary);
                        _insuranceBeneficiaryDA.Save();
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.SUCCESS, beneficiary.ID.ToString()));
                    }
                    else
                    {
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.INVALIDTOKEN));
                    }
                }
                else
                {
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.INVALIDTOKEN));
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ERROR_INSERT));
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
                        var beneficiary = _insuranceBeneficiaryDA.GetById(viewModel.ID);
                        beneficiary.Map(viewModel);
                        _insuranceBeneficiaryDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SUCCESS));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ERROR_UPDATE));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.INVALIDTOKEN));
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
