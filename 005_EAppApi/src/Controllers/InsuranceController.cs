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
        private readonly InsuranceBL _insuranceBL;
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
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstInsuranceModel = _insuranceBL.GetAll();
                        if (lstInsuranceModel != null)
                        {
                            var strInsuranceModelJSON = JsonConvert.SerializeObject(lstInsuranceModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.SUCCESS, strInsuranceModelJSON));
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
        public IHttpActionResult Create(InsuranceModel insuranceModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var insurance = new Base.INSURANCE();
                        insurance.Map(insuranceModel);
                        _insuranceDA.Add(insurance);
                        _insuranceDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SUCCESS));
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
        public IHttpActionResult Update(InsuranceModel insuranceModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var insurance = _insuranceDA.GetById(insuranceModel.ID);
                        insurance.Map(insuranceModel);
                        _insuranceDA.Save();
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
        public IHttpActionResult Delete()
        {
            return Ok();
        }
        #endregion
    }
}
