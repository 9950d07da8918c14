/*
 * Handles listing, creating and updating plan-money records, guarded by an exact match between the
 * first refreshtocken header value and the inherited TokenKey. The list comes from
 * PlanMoneyBL.GetAll and is returned as serialized JSON. Writes go through PlanMoneyDA: Create
 * maps the model onto a new JALTARA_PLANMONEY, adds it and saves it, while Update loads by ID,
 * maps onto the loaded entity and saves. All responses are HTTP 200, with outcomes such as Ok,
 * NoData, TokenValid, SystemError, ErrorCreate and ErrorUpdate carried in the body.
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
    /// Routes resolve under dorvomex/api/v1.0/plan-money.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class PlanMoneyController : BaseApiController
    {
        #region Fields
        /// <summary>
        /// Instantiated per controller, so every request gets fresh BL and DA instances.
        /// </summary>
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
                // TokenValid.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        List<PlanMoneyModel> items = _planMoneyBL.GetAll();
                        // Only a null list yields NoData. For example, zero rows returned as an
                        // empty list still give Ok with data [].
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
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
            // Reached with no header, or with a key mismatch in GetList, since that branch has no
            // return of its own.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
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
                        // Map fills the new entity before Add. Save then commits it, and only
                        // after that is item.ID read for the response.
                        MapPlanMoneyExtensions.Map(item, viewModel);
                        _planMoneyDA.Add(item);
                        _planMoneyDA.Save();
                        // The ID goes back as a string in the data field, giving the client the
                        // key that Update later looks up through viewModel.ID.
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, item.ID.ToString()));
                    }
                    // This path covers a wrong key. A missing header gets the same TokenValid
                    // below.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch
            {
                // Mapping and save errors are not told apart. Both come back as ErrorCreate.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorCreate));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPut]
        [Route("plan-money")]
        public IHttpActionResult Update(PlanMoneyModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // If the body is null, reading viewModel.ID below throws, and the catch turns
                    // that into ErrorUpdate.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // Any exception while loading, mapping or saving is returned as
                        // ErrorUpdate.
                        JALTARA_PLANMONEY item = _planMoneyDA.GetById(viewModel.ID);
                        MapPlanMoneyExtensions.Map(item, viewModel);
                        // Save alone commits the change, relying on the DA to persist edits to the
                        // entity GetById returned, since no Add is used.
                        _planMoneyDA.Save();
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
        [Route("plan-money")]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
    }
}
