/*
 * Exposes career groups over Web API under the dorvomex/api/v1.0/career-group prefix. Every action
 * first reads the refreshtocken request header and compares its first value with the inherited
 * TokenKey, and only touches data when they match. Reads go through CareerGroupBL. Creates and
 * updates build or load Base.CAREERGROUP entities through CareerGroupDA, apply Map with the posted
 * model, then call Save. Every outcome, failures included, is sent as HTTP 200 with a
 * ResponseCreator body whose StaticEnum.ResponseStatus carries the real result.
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
    [RoutePrefix("dorvomex/api/v1.0/career-group")]
    public class CareerGroupController : BaseApiController
    {
        /// <summary>
        /// Used only by GetList, to fetch the full list.
        /// </summary>
        private readonly CareerGroupBL _careerGroupBL;
        /// <summary>
        /// Used only by Create and Update; each of them calls Save after changing an entity.
        /// </summary>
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
            // Any exception from reading the header, querying or serializing is reported as
            // SystemError rather than as an HTTP error.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    // If the header is sent more than once, only its first value is compared.
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var lstCareerGroupModel = _careerGroupBL.GetAll();
                        // Only a null result yields NoData; any non-null result, even one with no
                        // items, is serialized and sent with Ok.
                        if (lstCareerGroupModel != null)
                        {
                            // The list goes into the response as an already serialized JSON
                            // string, not as an object.
                            var strCareerGroupModelJSON = JsonConvert.SerializeObject(lstCareerGroupModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, strCareerGroupModelJSON));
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
                    // A missing header and a wrong token both end in the same TokenValid response.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
        }

        [HttpPost]
        public IHttpActionResult Create(CareerGroupModel careerGroupModel)
        {
            // Any exception while mapping, adding or saving is reported as ErrorCreate.
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        var careerGroup = new Base.CAREERGROUP();
                        // Map fills the new entity from the posted model before Add, so Add
                        // receives the populated entity.
                        careerGroup.Map(careerGroupModel);
                        _careerGroupDA.Add(careerGroup);
                        _careerGroupDA.Save();
                        // Ok is reached only if Save returned without throwing.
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
        public IHttpActionResult Update(CareerGroupModel careerGroupModel)
        {
            try
            {
                if (this.Request.Headers.Contains("refreshtocken"))
                {
                    var refreshtocken = Request.Headers.GetValues("refreshtocken").First();
                    if (refreshtocken == TokenKey)
                    {
                        // The existing entity is looked up by the posted ID and changed in place
                        // by Map, so only Save follows, with no Add.
                        var careerGroup = _careerGroupDA.GetById(careerGroupModel.ID);
                        careerGroup.Map(careerGroupModel);
                        _careerGroupDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            // Update has no else branches, so a missing header or a wrong token leaves the try
            // block without returning and ends here with TokenValid.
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
