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
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstJALTARAAgeExpireModel = _ageExpireBL.GetAll();
                        if (lstJALTARAAgeExpireModel != null)
                        {
                            var strJALTARAAgeExpireModelJSON = JsonConvert.SerializeObject(lstJALTARAAgeExpireModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.SUCCESS, strJALTARAAgeExpireModelJSON));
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
        public IHttpActionResult Create(JALTARAAgeExpireModel viewModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var ageExpire = new JALTARA_AGEEXPIRE();
                        ageExpire.Map(viewModel);
                        _ageExpireDA.Add(ageExpire);
                        _ageExpireDA.Save();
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
        public IHttpActionResult Update(JALTARAAgeExpireModel viewModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var ageExpire = _ageExpireDA.GetById(viewModel.ID);
                        ageExpire.Map(viewModel);
                        _ageExpireDA.Save();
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
        public IHttpActionResult Delete(int id)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var ageExpire = _ageExpireDA.GetById(id);
                        _ageExpireDA.Delete(ageExpire);
                        _ageExpireDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SUCCESS));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ERROR_DELETE));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.INVALIDTOKEN));
        }

        #endregion
    }
}
