/*
 * Serves marital status lookup records through Web API: GetList reads via MarialStatusBL, while
 * Create and Update write via MarialStatusDA. Each action accepts the call only when the
 * refreshtocken header equals TokenKey. It answers HTTP 200 in every case, putting Ok, NoData,
 * TokenValid or an error status in the body.
 */
using System;
using System.Web.Http;
using EApp.Api.MapExtensions;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
using static EApp.Utils.StaticEnum;
using Newtonsoft.Json;
using System.Linq;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0/marial-status")]
    public class MarialStatusController : BaseApiController
    {

        /// <summary>
        /// The BL instance serves reads and the DA instance serves writes; both are created in the
        /// constructor and no other state is kept.
        /// </summary>
        private readonly MarialStatusBL _marialStatusBL;
        private readonly MarialStatusDA _marialStatusDA;
        public MarialStatusController()
        {
            _marialStatusBL = new MarialStatusBL();
            _marialStatusDA = new MarialStatusDA();
        }

        [HttpGet]
        [Route("get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // GetValues is only called after Contains succeeds, since it throws for a
                    // missing header; a request with several refreshtocken values is judged by its
                    // first.
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        var result = _marialStatusBL.GetAll();

                        // A null result becomes NoData with null data; otherwise the list goes out
                        // as a JSON string inside the response data.
                        if (result != null)
                        {
                            var content = JsonConvert.SerializeObject(result);
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.Ok, content));

                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.NoData, null));
                        }
                    }

                }
            }
            catch (Exception)
            {
                // Any exception, including one from the BL or from serialization, becomes
                // SystemError.
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.SystemError));
            }
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
        }

        [HttpPost]
        public IHttpActionResult Create(MarialStatusModel marialStatusModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        // The entity is created empty, filled by Map, added and then saved; Save
                        // is what writes it.
                        var model = new Base.MARIALSTATU();
                        model.Map(marialStatusModel);
                        _marialStatusDA.Add(model);
                        _marialStatusDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                    // A header that is present but wrong and a missing header both give
                    // TokenValid.
                    return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
                }
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ErrorCreate));
            }
        }

        [HttpPut]
        public IHttpActionResult Update(MarialStatusModel marialStatusModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        // The stored row with the model's ID is loaded and changed in place, so
                        // Save writes the copied values to that row.
                        var model = _marialStatusDA.GetById(marialStatusModel.ID);
                        model.Map(marialStatusModel);
                        _marialStatusDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                // Failures in lookup, mapping or saving all collapse into ErrorUpdate.
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ErrorUpdate));
            }
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
        }

        [HttpDelete]
        public IHttpActionResult Delete()
        {
            return Ok();
        }



    }
}
