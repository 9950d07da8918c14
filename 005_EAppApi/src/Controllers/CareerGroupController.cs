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
    [RoutePrefix("dorvomex/api/v1.0/career-group")]
    public class CareerGroupController : BaseApiController
    {
        private readonly CareerGroupBL _careerGroupBL;
        private readonly CareerGroupDA _careerGroupDA;
        public CareerGroupController()
        {
            _careerGroupBL = new CareerGroupBL();
            _careerGroupDA = new CareerGroupDA();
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
                        var lstCareerGroupModel = _careerGroupBL.GetAll();
                        if (lstCareerGroupModel != null)
                        {
                            var strCareerGroupModelJSON = JsonConvert.SerializeObject(lstCareerGroupModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.SUCCESS, strCareerGroupModelJSON));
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
        public IHttpActionResult Create(CareerGroupModel careerGroupModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var careerGroup = new Base.CAREERGROUP();
                        careerGroup.Map(careerGroupModel);
                        _careerGroupDA.Add(careerGroup);
                        _careerGroupDA.Save();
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
        public IHttpActionResult Update(CareerGroupModel careerGroupModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var careerGroup = _careerGroupDA.GetById(careerGroupModel.ID);
                        careerGroup.Map(careerGroupModel);
                        _careerGroupDA.Save();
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
