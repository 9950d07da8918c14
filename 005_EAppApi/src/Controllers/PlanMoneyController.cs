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
    /// Routes resolve under dorvomex/api/v1.0/plan-money.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class PlanMoneyController : BaseApiController
    {
        #region Fields
        private readonly PlanMoneyBL _planMoneyBL;
        private readonly PlanMoneyDA _planMoneyDA;
        #endregion

        #region Constructor
        public PlanMoneyController()
        {
            _planMoneyBL = new PlanMoneyBL();
            _planMoneyDA = new PlanMoneyDA();
        }
        #endregion
        [HttpGet]
        [Route("plan-money/get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // The client must send the "refreshtocken" header as spelled, or the call ends in
                // ACCESS_DENIED.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // Only the header's first value is compared with TokenKey, and the match is
                    // exact.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        List<PlanMoneyModel> items = _planMoneyBL.GetAll();
                        if (items != null)
                        {
                            string data = JsonConvert.SerializeObject(items);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.SUCCESS, data));
                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.ERROR_NO_DATA, null));
                        }
                    }
                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.FAILED));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ACCESS_DENIED));
        }

        [HttpPost]
        [Route("plan-money")]
        public IHttpActionResult Create(PlanMoneyModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        JALTARA_PLANMONEY item = new JALTARA_PLANMONEY();
                        MapPlanMoneyExtensions.Map(item, viewModel);
                        _planMoneyDA.Add(item);
                        // The ID is taken after Save so that the response carries the value the
                        // store holds.
                        _planMoneyDA.Save();
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.SUCCESS, item.ID.ToString()));
                    }
                    // This path covers a wrong key. A missing header gets the same ACCESS_DENIED
                    // below.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ACCESS_DENIED));
                }
            }
            catch
            {
                // Mapping and save errors are not told apart. Both come back as ERROR_INSERT.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ERROR_INSERT));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ACCESS_DENIED));
        }

        [HttpPut]
        [Route("plan-money")]
        public IHttpActionResult Update(PlanMoneyModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // Any exception while loading, mapping or saving is returned as
                        // ERROR_UPDATE.
                        JALTARA_PLANMONEY item = _planMoneyDA.GetById(viewModel.ID);
                        MapPlanMoneyExtensions.Map(item, viewModel);
                        _planMoneyDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SUCCESS));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ERROR_UPDATE));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ACCESS_DENIED));
        }

        [HttpDelete]
        [Route("plan-money")]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
    }
}
